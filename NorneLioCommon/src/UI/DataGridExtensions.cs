using System.Windows.Controls;
using System.Windows.Input;

namespace NorneLio.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects the next row, after the selected one and round again, whose first column starts
        /// with the letter or digit of the pressed key; other keys select nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            string pressed = new KeyConverter().ConvertToInvariantString(key);
            if (pressed.Length == 2 && pressed[0] == 'D' && char.IsDigit(pressed[1]))
                pressed = pressed.Substring(1);
            if (pressed.Length != 1 || !char.IsLetterOrDigit(pressed[0]) || dataGrid.Items.Count == 0)
                return;

            int count = dataGrid.Items.Count;
            for (int step = 1; step <= count; step++)
            {
                object item = dataGrid.Items[(dataGrid.SelectedIndex + step + count) % count];
                object text = dataGrid.Columns.Count > 0 ? dataGrid.Columns[0].OnCopyingCellClipboardContent(item) : item;
                if (text?.ToString().StartsWith(pressed, System.StringComparison.OrdinalIgnoreCase) == true)
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
