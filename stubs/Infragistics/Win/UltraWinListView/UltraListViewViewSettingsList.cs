// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewViewSettingsList: settings of the
// List view style; the image list is the list view's small image list.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewViewSettingsList
    {
        private readonly ListView _listView;

        internal UltraListViewViewSettingsList(ListView listView)
        {
            _listView = listView;
        }

        public ImageList ImageList
        {
            get { return _listView.SmallImageList; }
            set { _listView.SmallImageList = value; }
        }

        public bool MultiColumn { get; set; }

        public int ColumnWidth { get; set; }

        public System.Drawing.Size ImageSize { get; set; }
}
}
