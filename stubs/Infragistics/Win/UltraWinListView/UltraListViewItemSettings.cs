// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewItemSettings: item settings, applied
// to the list view.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewItemSettings
    {
        private readonly ListView _listView;
        private SelectionType _selectionType;

        internal UltraListViewItemSettings(ListView listView)
        {
            _listView = listView;
        }

        public bool HideSelection
        {
            get { return _listView.HideSelection; }
            set { _listView.HideSelection = value; }
        }

        public SelectionType SelectionType
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                _listView.MultiSelect = value == SelectionType.Extended || value == SelectionType.Default;
            }
        }
            public System.Drawing.Image DefaultImage { get; set; }
}
}
