/*
 * Window code-behind that runs preloading, then builds its XAML, and routes its lifetime through
 * the ViewModelBase in DataContext. Loaded calls the view model's ViewLoaded once. Closing asks
 * CanClose(null) and cancels on false. CloseView sets DialogResult, detaches from the view model's
 * Close event and closes the window.
 */
using System.ComponentModel;
using System.Windows;
using TorteVia.Wpf.Preload;
using TorteVia.Wpf.Extensions.Base;

namespace TorteVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для SelectParametersMainView.xaml
    /// </summary>
    public partial class SelectParametersMainView
    {
        public SelectParametersMainView()
        {
            // Предзагрузка
            Preloader.Load();

            Closing += ViewClosing;
            Loaded += MainView_Loaded;

            InitializeComponent();
        }

        private void MainView_Loaded(object sender, RoutedEventArgs e)
        {
            ((ViewModelBase)DataContext).ViewLoaded();
            // The handler removes itself, so ViewLoaded is not called again on a later Loaded
            // event.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBase)DataContext;

            // If the close is allowed, the view model is told to close with true after this window
            // is detached from its Close event.
            if (!vm.CanClose(null))
                e.Cancel = true;
            else
            {
                vm.Close -= CloseView;
                vm.CloseView(true);
            }
        }

        public void CloseView(bool result)
        {
            // The caller of ShowDialog gets result back.
            DialogResult = result;
            (DataContext as ViewModelBase).Close -= CloseView;
            Close();
        }
    }
}
