// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewItemsCollection: the items of a list
// view, kept in the list view's own item list so that they show.
using System.Collections;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItemsCollection : IEnumerable
    {
        private readonly ListView.ListViewItemCollection _items;

        internal UltraListViewItemsCollection(ListView.ListViewItemCollection items)
        {
            _items = items;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public UltraListViewItem this[int index]
        {
            get { return (UltraListViewItem)_items[index]; }
        }

        public void Add(UltraListViewItem item)
        {
            _items.Add(item);
            item.RefreshSubItems();
        }

        public void AddRange(UltraListViewItem[] items)
        {
            _items.AddRange(items);
            foreach (UltraListViewItem item in items)
            {
                item.RefreshSubItems();
            }
        }

        public void Remove(UltraListViewItem item)
        {
            _items.Remove(item);
        }

        public void Clear()
        {
            _items.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    

        /// <summary>
        /// Adds an item with this key and value and returns it.
        /// </summary>
        public UltraListViewItem Add(string key, object value)
        {
            UltraListViewItem item = new UltraListViewItem(value, null);
            item.Key = key;
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds an item whose key and value are this text and returns it.
        /// </summary>
        public UltraListViewItem Add(string keyAndValue)
        {
            return Add(keyAndValue, keyAndValue);
        }

        /// <summary>
        /// Whether an item has this key.
        /// </summary>
        public bool Exists(string key)
        {
            foreach (UltraListViewItem item in this)
            {
                if (item.Key == key)
                    return true;
            }
            return false;
        }
}
}
