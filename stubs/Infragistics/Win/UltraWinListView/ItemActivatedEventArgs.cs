// Stand-in for Infragistics.Win.UltraWinListView.ItemActivatedEventArgs: the item the event is about.
using System;

namespace Infragistics.Win.UltraWinListView
{
    public class ItemActivatedEventArgs : EventArgs
    {
        public ItemActivatedEventArgs(UltraListViewItem item)
        {
            Item = item;
        }

        public UltraListViewItem Item { get; private set; }
    }
}
