/*
 * Code-behind for a user control whose constructor does nothing beyond building its XAML-defined
 * content.
 */
using System.Windows.Controls;

namespace TorteVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Логика взаимодействия для AddRemoveItemsControlView.xaml
    /// </summary>
    public partial class AddRemoveItemsControlView : UserControl
    {
        public AddRemoveItemsControlView()
        {
            InitializeComponent();
        }
    }
}
