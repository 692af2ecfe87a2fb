// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewSubItem: the value of an item in one
// sub-item column, shown as text in that column.
namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSubItem
    {
        private readonly UltraListViewItem _item;
        private readonly Appearance _appearance = new Appearance();
        private object _value;

        internal UltraListViewSubItem(UltraListViewItem item)
        {
            _item = item;
        }

        public object Value
        {
            get { return _value; }
            set
            {
                _value = value;
                _item.RefreshSubItems();
            }
        }

        public string Text
        {
            get { return _value == null ? string.Empty : _value.ToString(); }
        }

        public Appearance Appearance
        {
            get { return _appearance; }
        }
    }
}
