// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewItem: a list view item whose value is
// the text it shows.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItem : ListViewItem
    {
        private readonly Appearance _appearance = new Appearance();
        private object _value;
        private UltraListViewSubItemsCollection _subItems;
        private UltraListViewGroup _group;

        public UltraListViewItem()
        {
        }

        /// <summary>
        /// An item with this value and these values for the sub-item columns, by position.
        /// </summary>
        public UltraListViewItem(object value, object[] subItemValues)
        {
            Value = value;
            if (subItemValues != null)
            {
                for (int i = 0; i < subItemValues.Length; i++)
                {
                    SubItems[i].Value = subItemValues[i];
                }
            }
        }

        public new UltraListViewSubItemsCollection SubItems
        {
            get
            {
                if (_subItems == null)
                {
                    _subItems = new UltraListViewSubItemsCollection(this);
                }
                return _subItems;
            }
        }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { Checked = value != CheckState.Unchecked; }
        }

        public new UltraListViewGroup Group
        {
            get { return _group; }
            set
            {
                _group = value;
                base.Group = value == null ? null : value.Group;
            }
        }

        /// <summary>
        /// Shows the values under the visible sub-item columns of the item's list view.
        /// </summary>
        internal void RefreshSubItems()
        {
            UltraListView listView = ListView as UltraListView;
            if (listView == null)
            {
                return;
            }
            while (base.SubItems.Count > 1)
            {
                base.SubItems.RemoveAt(1);
            }
            foreach (UltraListViewSubItemColumn column in listView.VisibleSubItemColumns)
            {
                UltraListViewSubItem subItem = _subItems == null ? null : _subItems.Find(column.Key, listView.SubItemColumns.IndexOf(column.Key));
                base.SubItems.Add(subItem == null ? string.Empty : subItem.Text);
            }
        }

        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                Text = value == null ? string.Empty : value.ToString();
            }
        }

        public Appearance Appearance
        {
            get { return _appearance; }
        }

        /// <summary>
        /// Makes this the active item of its list view.
        /// </summary>
        public void Activate()
        {
            UltraListView listView = ListView as UltraListView;
            if (listView != null)
            {
                listView.ActiveItem = this;
            }
        }
    

        /// <summary>
        /// The item's key; the list view's own item name.
        /// </summary>
        public string Key
        {
            get { return Name; }
            set { Name = value; }
        }
}
}
