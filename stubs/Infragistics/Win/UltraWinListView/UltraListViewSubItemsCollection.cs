// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewSubItemsCollection: an item's values,
// by column key or by position among the sub-item columns.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSubItemsCollection
    {
        private readonly UltraListViewItem _item;
        private readonly Dictionary<string, UltraListViewSubItem> _byKey = new Dictionary<string, UltraListViewSubItem>();
        private readonly List<UltraListViewSubItem> _byIndex = new List<UltraListViewSubItem>();

        internal UltraListViewSubItemsCollection(UltraListViewItem item)
        {
            _item = item;
        }

        /// <summary>
        /// The value of the column with this key; it is created on first use.
        /// </summary>
        public UltraListViewSubItem this[string key]
        {
            get
            {
                UltraListViewSubItem subItem;
                if (!_byKey.TryGetValue(key, out subItem))
                {
                    subItem = new UltraListViewSubItem(_item);
                    _byKey.Add(key, subItem);
                }
                return subItem;
            }
        }

        /// <summary>
        /// The value at this position among the sub-item columns; it is created on first use.
        /// </summary>
        public UltraListViewSubItem this[int index]
        {
            get
            {
                while (_byIndex.Count <= index)
                {
                    _byIndex.Add(new UltraListViewSubItem(_item));
                }
                return _byIndex[index];
            }
        }

        /// <summary>
        /// The sub item of a column: by its key if one was set, else by its position.
        /// </summary>
        internal UltraListViewSubItem Find(string key, int index)
        {
            UltraListViewSubItem subItem;
            if (key != null && _byKey.TryGetValue(key, out subItem))
            {
                return subItem;
            }
            return index < _byIndex.Count ? _byIndex[index] : null;
        }
    }
}
