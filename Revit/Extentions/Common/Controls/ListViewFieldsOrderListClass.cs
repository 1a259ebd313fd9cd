/*
 * Holds one list-view row together with a current position, a default position and a boolean flag;
 * ListViewItemSorterForDefaultIndexes sorts these records by defaultIndex.
 */
using System.Windows.Forms;

namespace TorteVia.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        public int defaultIndex;
        /// <summary>
        /// The constructor stores all four values as given and does no checks.
        /// </summary>
        public bool check;

        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }
}
