/*
 * Code-behind for a control with two data grids. Each grid's key presses are caught in preview,
 * before the grid handles them, and are passed with the pressed key to the SelectRowByKeyPress
 * extension. Both handlers behave the same way.
 */
using System;
using System.Windows.Controls;
using System.Windows.Input;
using NorneLio.Common.ExtensionMethods;


namespace NorneLio.BimTreeCore.UI.ParametersSelection
{
    /// <summary>
    ///     Interaction logic for SelectedParameterView.xaml
    /// </summary>
    public partial class SelectedParameterView : UserControl
    {
        public SelectedParameterView()
        {
            InitializeComponent();
        }

        private void AvailableParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Any exception from the extension is swallowed, so a key press can never raise an
            // error out of this handler.
            try
            {
                if (sender is DataGrid dg) dg.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }

        private void SelectedParametersDatagrid_OnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (sender is DataGrid dg) dg.SelectRowByKeyPress(e.Key);
            }
            catch (Exception)
            {
            }
        }
    }
}
