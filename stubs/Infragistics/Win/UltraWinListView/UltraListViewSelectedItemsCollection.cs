// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewSelectedItemsCollection: the selected
// items of a list view, read from and written to the items' own selection state.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSelectedItemsCollection : IEnumerable
    {
        private readonly ListView _listView;

        internal UltraListViewSelectedItemsCollection(ListView listView)
        {
            _listView = listView;
        }

        /// <summary>
        /// A copy of the selection, in list order.
        /// </summary>
        public UltraListViewItem[] All
        {
            get
            {
                List<UltraListViewItem> selected = new List<UltraListViewItem>();
                foreach (ListViewItem item in _listView.Items)
                {
                    if (item.Selected)
                    {
                        selected.Add((UltraListViewItem)item);
                    }
                }
                return selected.ToArray();
            }
        }

        public int Count
        {
            get { return All.Length; }
        }

        public UltraListViewItem this[int index]
        {
            get { return All[index]; }
        }

        public UltraListViewItem First
        {
            get
            {
                UltraListViewItem[] all = All;
                return all.Length == 0 ? null : all[0];
            }
        }

        public bool Contains(UltraListViewItem item)
        {
            return item != null && item.ListView == _listView && item.Selected;
        }

        public void Add(UltraListViewItem item)
        {
            item.Selected = true;
        }

        public void Clear()
        {
            foreach (UltraListViewItem item in All)
            {
                item.Selected = false;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return All.GetEnumerator();
        }
    }
}
