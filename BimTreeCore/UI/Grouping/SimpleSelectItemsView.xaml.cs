/*
 * Runs Preloader.Load before InitializeComponent, so preloading happens before this control's XAML
 * content is built.
 */
using System.Windows.Controls;
using TorteVia.Wpf.Preload;

namespace TorteVia.BimTreeCore.UI.Grouping
{
    /// <summary>
    /// Логика взаимодействия для SimpleSelectItemsView.xaml
    /// </summary>
    public partial class SimpleSelectItemsView
    {
        public SimpleSelectItemsView()
        {
            // Предзагрузка
            Preloader.Load();

            InitializeComponent();
        }
    }
}
