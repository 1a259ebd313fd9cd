/*
 * Code-behind for the horizontal user control; the constructor only builds the content defined in
 * XAML.
 */
using System.Windows.Controls;

namespace TorteVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для OrderItemsControlHorizontalView.xaml
    /// </summary>
    public partial class OrderItemsControlHorizontalView : UserControl
    {
        public OrderItemsControlHorizontalView()
        {
            InitializeComponent();
        }
    }
}
