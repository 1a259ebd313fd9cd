using System;
using System.Windows.Controls;
using System.Windows.Input;

namespace TorteVia.Common.ExtensionMethods
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// A letter or digit key selects, and scrolls to, the next row after the selected one, wrapping
        /// round, whose item text starts with that character, case ignored; other keys change nothing.
        /// </summary>
        public static void SelectRowByKeyPress(this DataGrid dataGrid, Key key)
        {
            string character;
            if (key >= Key.A && key <= Key.Z)
                character = ((char)('A' + (key - Key.A))).ToString();
            else if (key >= Key.D0 && key <= Key.D9)
                character = ((char)('0' + (key - Key.D0))).ToString();
            else if (key >= Key.NumPad0 && key <= Key.NumPad9)
                character = ((char)('0' + (key - Key.NumPad0))).ToString();
            else
                return;

            var count = dataGrid.Items.Count;
            for (var step = 1; step <= count; step++)
            {
                var item = dataGrid.Items[(dataGrid.SelectedIndex + step + count) % count];
                if (item?.ToString().StartsWith(character, StringComparison.OrdinalIgnoreCase) == true)
                {
                    dataGrid.SelectedItem = item;
                    dataGrid.ScrollIntoView(item);
                    return;
                }
            }
        }
    }
}
