/*
 * Dialog window that runs preloading before building its XAML and treats its DataContext as a
 * ViewModelBase. On load it tells the view model once. On closing it lets the view model veto the
 * close; when the close is allowed, it detaches CloseView from the view model's Close event and
 * calls the view model's CloseView(true).
 */
using TorteVia.Wpf.Preload;
using TorteVia.Wpf.Extensions.Base;
using System.ComponentModel;
using System.Windows;

namespace TorteVia.BimTreeCore.UI.Grouping
{
    public partial class SimpleSelectItemsMainWindow : Window
    {
        public SimpleSelectItemsMainWindow()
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
            // Unsubscribing makes ViewLoaded run only on the first Loaded event.
            Loaded -= MainView_Loaded;
        }

        private void ViewClosing(object sender, CancelEventArgs e)
        {
            var vm = (ViewModelBase)DataContext;

            // When CanClose returns false, setting Cancel keeps the window open.
            if (!vm.CanClose(null))
                e.Cancel = true;
            else
            {
                vm.Close -= CloseView;
                vm.CloseView(true);
            }
        }

        /// <summary>
        /// result becomes DialogResult, which the ShowDialog caller receives.
        /// </summary>
        public void CloseView(bool result)
        {
            DialogResult = result;
            (DataContext as ViewModelBase).Close -= CloseView;
            Close();
        }
    }
}
