/*
 * Code-behind for a user control that only builds its XAML content in the constructor.
 */
using System.Windows.Controls;

namespace TorteVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для OrderItemsControlView.xaml
    /// </summary>
    public partial class OrderItemsControlView : UserControl
    {
        public OrderItemsControlView()
        {
            InitializeComponent();
        }
    }
}
