/*
 * Holds a copy of a ListView item with its current and default positions and a checked flag, and
 * sorts such records by ascending default position.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorneLio.Revit.Extentions.Common.Controls;

public class ListViewFieldsOrderListClass
{
    public ListViewItem clone;
    public int currentIndex;
    public int defaultIndex;
    public bool check;

    public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
    {
        this.clone = clone;
        this.currentIndex = currentIndex;
        this.defaultIndex = defaultIndex;
        this.check = check;
    }
}

public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
{
    public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
    {
        // A null record throws NullReferenceException, and equal defaultIndex values compare as 0.
        return index1.defaultIndex.CompareTo(index2.defaultIndex);
    }
}
