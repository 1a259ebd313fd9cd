using System.Collections.Generic;

namespace TorteVia.Revit.Extentions.Common.Controls
{
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Orders rows ascending by default index; rows sharing an index compare equal.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
