// Stand-in for Infragistics.Win.UltraWinListView.UltraListView: a list view with an active item and
// settings objects for the view, the items and the main column.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListView : ListView, System.ComponentModel.ISupportInitialize
    {
        private readonly UltraListViewItemsCollection _items;
        private readonly UltraListViewSelectedItemsCollection _selectedItems;
        private readonly UltraListViewViewSettingsList _viewSettingsList;
        private readonly UltraListViewItemSettings _itemSettings;
        private readonly UltraListViewMainColumn _mainColumn;
        private UltraListViewItem _activeItem;
        private readonly UltraListViewSubItemColumnsCollection _subItemColumns;
        private readonly UltraListViewViewSettingsDetails _viewSettingsDetails;
        private readonly UltraListViewGroupsCollection _groups;
        private UltraListViewItem _reportedActiveItem;
        private readonly Margins _groupHeaderMargins = new Margins();

        public UltraListView()
        {
            _items = new UltraListViewItemsCollection(base.Items);
            _selectedItems = new UltraListViewSelectedItemsCollection(this);
            _viewSettingsList = new UltraListViewViewSettingsList(this);
            _itemSettings = new UltraListViewItemSettings(this);
            _mainColumn = new UltraListViewMainColumn(this);
            _subItemColumns = new UltraListViewSubItemColumnsCollection(this);
            _viewSettingsDetails = new UltraListViewViewSettingsDetails(this);
            _groups = new UltraListViewGroupsCollection(this);
        }

        public event ItemActivatedEventHandler ItemActivated;
        public event ItemDoubleClickEventHandler ItemDoubleClick;
        public event ItemCheckStateChangedEventHandler ItemCheckStateChanged;
        public event ItemSelectionChangedEventHandler ItemSelectionChanged;

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }

        public UltraListViewSubItemColumnsCollection SubItemColumns
        {
            get { return _subItemColumns; }
        }

        public UltraListViewViewSettingsDetails ViewSettingsDetails
        {
            get { return _viewSettingsDetails; }
        }

        /// <summary>
        /// The space around group headers; stored and read back.
        /// </summary>
        public Margins GroupHeaderMargins
        {
            get { return _groupHeaderMargins; }
        }

        public new UltraListViewGroupsCollection Groups
        {
            get { return _groups; }
        }

        /// <summary>
        /// The sub-item columns shown in the details view, in their visible order.
        /// </summary>
        internal UltraListViewSubItemColumn[] VisibleSubItemColumns
        {
            get
            {
                System.Collections.Generic.List<UltraListViewSubItemColumn> columns = new System.Collections.Generic.List<UltraListViewSubItemColumn>();
                foreach (UltraListViewSubItemColumn column in _subItemColumns)
                {
                    if (column.VisibleInDetailsView != DefaultableBoolean.False)
                    {
                        columns.Add(column);
                    }
                }
                // A stable sort keeps columns of equal position in the order they were added.
                return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.OrderBy(columns, c => c.VisiblePositionInDetailsView));
            }
        }

        /// <summary>
        /// Shows the main column and the visible sub-item columns as the list view's column
        /// headers, and the items' values under them.
        /// </summary>
        internal void RefreshColumns()
        {
            BeginUpdate();
            base.Columns.Clear();
            base.Columns.Add(_mainColumn.Text ?? string.Empty, _mainColumn.Width);
            foreach (UltraListViewSubItemColumn column in VisibleSubItemColumns)
            {
                base.Columns.Add(column.Key, column.Text, column.Width);
            }
            foreach (UltraListViewItem item in _items)
            {
                item.RefreshSubItems();
            }
            EndUpdate();
        }

        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            base.OnItemChecked(e);
            if (ItemCheckStateChanged != null)
            {
                ItemCheckStateChanged(this, new ItemCheckStateChangedEventArgs(e.Item as UltraListViewItem));
            }
        }

        protected override void OnDoubleClick(System.EventArgs e)
        {
            base.OnDoubleClick(e);
            UltraListViewItem item = ActiveItem;
            if (item != null && ItemDoubleClick != null)
            {
                ItemDoubleClick(this, new ItemDoubleClickEventArgs(item));
            }
        }

        /// <summary>
        /// Reports the new selection, and the new active item when it changed.
        /// </summary>
        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (ItemSelectionChanged != null)
            {
                ItemSelectionChanged(this, new ItemSelectionChangedEventArgs(_selectedItems));
            }
            UltraListViewItem active = ActiveItem ?? _selectedItems.First;
            if (active != null && active != _reportedActiveItem)
            {
                ReportActiveItem(active);
            }
        }

        private void ReportActiveItem(UltraListViewItem item)
        {
            _reportedActiveItem = item;
            if (ItemActivated != null)
            {
                ItemActivated(this, new ItemActivatedEventArgs(item));
            }
        }

        public new UltraListViewItemsCollection Items
        {
            get { return _items; }
        }

        public new UltraListViewSelectedItemsCollection SelectedItems
        {
            get { return _selectedItems; }
        }

        /// <summary>
        /// The item with the focus (the one last set while the list has no window); null once it
        /// has been removed from the list.
        /// </summary>
        public UltraListViewItem ActiveItem
        {
            get
            {
                UltraListViewItem focused = FocusedItem as UltraListViewItem;
                if (focused != null)
                {
                    return focused;
                }
                return (_activeItem != null && _activeItem.ListView == this) ? _activeItem : null;
            }
            set
            {
                _activeItem = value;
                FocusedItem = value;
                if (value != null && value != _reportedActiveItem)
                {
                    ReportActiveItem(value);
                }
            }
        }

        public new UltraListViewStyle View
        {
            get
            {
                switch (base.View)
                {
                    case System.Windows.Forms.View.LargeIcon: return UltraListViewStyle.Icons;
                    case System.Windows.Forms.View.List: return UltraListViewStyle.List;
                    case System.Windows.Forms.View.Tile: return UltraListViewStyle.Tiles;
                    default: return UltraListViewStyle.Details;
                }
            }
            set
            {
                base.View = value == UltraListViewStyle.Icons ? System.Windows.Forms.View.LargeIcon
                    : value == UltraListViewStyle.List ? System.Windows.Forms.View.List
                    : value == UltraListViewStyle.Tiles ? System.Windows.Forms.View.Tile
                    : System.Windows.Forms.View.Details;
            }
        }

        public UltraListViewViewSettingsList ViewSettingsList
        {
            get { return _viewSettingsList; }
        }

        public UltraListViewItemSettings ItemSettings
        {
            get { return _itemSettings; }
        }

        public UltraListViewMainColumn MainColumn
        {
            get { return _mainColumn; }
        }

        public UltraListViewItem ItemFromPoint(Point point)
        {
            return GetItemAt(point.X, point.Y) as UltraListViewItem;
        }

        public DefaultableBoolean GroupHeadersVisible { get; set; }
}
}
