/*
 * Orders ListView items by the text of one chosen column, compared as strings with
 * String.CompareTo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace cyraVel.Forms
{
    public class ListViewHeaderComparer : IComparer<ListViewItem>
    {
        private int mHeaderIndex;

        public ListViewHeaderComparer(int pHeaderIndex)
        {
            mHeaderIndex = pHeaderIndex;
        }

        public int Compare(ListViewItem x, ListViewItem y)
        {
            // The index must exist in both items' SubItems.
            return x.SubItems[mHeaderIndex].Text.CompareTo(y.SubItems[mHeaderIndex].Text);
        }
    }
}
