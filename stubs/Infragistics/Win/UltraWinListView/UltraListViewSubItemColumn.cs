// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn: a keyed column of the
// details view; the list view shows it as a column header.
namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSubItemColumn
    {
        private string _text;
        private int _width = 100;
        private DefaultableBoolean _visibleInDetailsView;
        internal UltraListView ListView;

        public UltraListViewSubItemColumn()
        {
        }

        public UltraListViewSubItemColumn(string key)
        {
            Key = key;
        }

        public string Key { get; set; }

        public string Text
        {
            get { return _text ?? Key; }
            set { _text = value; Changed(); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        public int VisiblePositionInDetailsView { get; set; }

        /// <summary>
        /// False hides the column; True and Default show it.
        /// </summary>
        public DefaultableBoolean VisibleInDetailsView
        {
            get { return _visibleInDetailsView; }
            set { _visibleInDetailsView = value; Changed(); }
        }

        private void Changed()
        {
            if (ListView != null)
            {
                ListView.RefreshColumns();
            }
        }
    

        public System.Type DataType { get; set; }

        public DefaultableBoolean AllowSorting { get; set; }
        public Appearance HeaderAppearance { get; set; }

        public DefaultableBoolean ShowSortIndicators { get; set; }
}
}
