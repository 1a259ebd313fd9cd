/*
 * Lets XAML attach an ICommand that runs once, the first time the element raises Loaded, with the
 * element itself as the command parameter. Setting the property subscribes a handler that removes
 * itself, and the Get/Set pair is the accessor form WPF uses for attached properties.
 */
using System.Windows;
using System.Windows.Input;

namespace TorteVia.CommonControls.UI.ItemsSelection
{
    public static class ComboBoxRevitAttachedBehaviors
    {
        #region Post Load Command Management
        public static DependencyProperty LoadedCommandProperty = DependencyProperty.RegisterAttached("LoadedCommand", typeof(ICommand), typeof(ComboBoxRevitAttachedBehaviors), new PropertyMetadata(null, OnLoadedCommandChanged));
        private static void OnLoadedCommandChanged(DependencyObject depObj, DependencyPropertyChangedEventArgs e)
        {
            // Targets that are not FrameworkElements, and null or non-command values, are ignored,
            // so setting null later leaves any earlier handler subscribed.
            if (depObj is not FrameworkElement element || e.NewValue is not ICommand command)
            {
                return;
            }

            element.Loaded += OnElementLoaded(element, command);
        }

        public static RoutedEventHandler OnElementLoaded(FrameworkElement frameworkElement, ICommand command)
        {
            RoutedEventHandler handler = null;
            // The handler is declared before it is assigned so the lambda can refer to itself and
            // unsubscribe after its first run, which means a later Loaded event does not run the
            // command again.
            handler = (o, args) =>
            {
                command.Execute(frameworkElement);

                frameworkElement.Loaded -= handler;
            };
            return handler;
        }
        
        public static ICommand GetLoadedCommand(DependencyObject depObj)
        {
            return (ICommand)depObj.GetValue(LoadedCommandProperty);
        }

        public static void SetLoadedCommand(DependencyObject depObj, ICommand value)
        {
            depObj.SetValue(LoadedCommandProperty, value);
        }
        #endregion
    }
}
