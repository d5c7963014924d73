using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace WelroVo.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Selects the next row after the current one, wrapping, whose first column's text starts with the key's
        /// letter or digit, and scrolls it into view; other keys change nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            char? letter = key >= Key.A && key <= Key.Z ? (char)('A' + (key - Key.A))
                : key >= Key.D0 && key <= Key.D9 ? (char)('0' + (key - Key.D0))
                : key >= Key.NumPad0 && key <= Key.NumPad9 ? (char)('0' + (key - Key.NumPad0))
                : null;
            if (letter == null || dataGrid.Columns.Count == 0) return;

            int count = dataGrid.Items.Count;
            for (int step = 1; step <= count; step++)
            {
                object item = dataGrid.Items[(dataGrid.SelectedIndex + step + count) % count];
                string text = Convert.ToString(dataGrid.Columns[0].OnCopyingCellClipboardContent(item));
                if (text.StartsWith(letter.ToString(), StringComparison.OrdinalIgnoreCase))
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
