/*
 * Lets rows in the available and selected parameter grids be chosen from the keyboard: both
 * PreviewKeyDown handlers pass the pressed key to the SelectRowByKeyPress extension and discard
 * any exception it throws.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using WelroVo.Common.ExtensionMethods;

namespace WelroVo.BimTreeCore.UI.ParametersSelection
{
    public partial class SelectedParameterView
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only a DataGrid sender is handled; any other sender has no effect.
                if (sender is DataGrid dataGrid)
                {
                    dataGrid.SelectRowByKeyPress( e.Key);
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
                if (sender is DataGrid dataGrid)
                {
                    dataGrid.SelectRowByKeyPress( e.Key);
                }

            }
            catch (Exception)
            {
                // ignored
            }

        }
    }
}
