/*
 * Code-behind for a view with two data grids whose PreviewKeyDown handlers do the same thing: each
 * passes the pressed key to the SelectRowByKeyPress extension on whichever grid raised the event.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using TorteVia.Common.ExtensionMethods;

namespace TorteVia.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    /// Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from the key handling is swallowed. The handler never sets Handled, so
            // the grid still processes the key.
            try
            {
                // The call is skipped when the sender is not a DataGrid.
                if (sender is DataGrid dgrid)
                {
                    dgrid.SelectRowByKeyPress(e.Key);
                }

            }
            catch (Exception)
            {
                // ignored
            }

        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid dgrid)
                {
                    dgrid.SelectRowByKeyPress(e.Key);
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
