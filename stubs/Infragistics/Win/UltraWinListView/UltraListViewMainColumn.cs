// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewMainColumn: the column of the items'
// own text; its sort order is the list view's.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewMainColumn
    {
        private readonly ListView _listView;
        private string _text;
        private int _width = 150;

        internal UltraListViewMainColumn(ListView listView)
        {
            _listView = listView;
        }

        public string Key { get; set; }

        public string Text
        {
            get { return _text; }
            set { _text = value; Changed(); }
        }

        public int Width
        {
            get { return _width; }
            set { _width = value; Changed(); }
        }

        /// <summary>
        /// The main column is always the first column of the list view here.
        /// </summary>
        public int VisiblePositionInDetailsView { get; set; }

        private void Changed()
        {
            UltraListView listView = _listView as UltraListView;
            if (listView != null)
            {
                listView.RefreshColumns();
            }
        }

        public Sorting Sorting
        {
            get
            {
                switch (_listView.Sorting)
                {
                    case SortOrder.Ascending: return Sorting.Ascending;
                    case SortOrder.Descending: return Sorting.Descending;
                    default: return Sorting.None;
                }
            }
            set
            {
                _listView.Sorting = value == Sorting.Ascending ? SortOrder.Ascending
                    : value == Sorting.Descending ? SortOrder.Descending : SortOrder.None;
            }
        }
    

        public System.Type DataType { get; set; }

        public DefaultableBoolean AllowSorting { get; set; }
        public Appearance HeaderAppearance { get; set; }

        public DefaultableBoolean ShowSortIndicators { get; set; }
}
}
