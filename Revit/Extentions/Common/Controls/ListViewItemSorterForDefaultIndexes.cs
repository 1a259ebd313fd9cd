/*
 * Sorts rows by ascending defaultIndex, so defaults 3 and 1 come out as 1, 3.
 */
using System.Collections.Generic;

namespace TorteVia.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass row1, ListViewFieldsOrderListClass row2)
        {
            // A null row1 or row2 throws NullReferenceException.
            return row1.defaultIndex.CompareTo(row2.defaultIndex);
        }
    }
}
