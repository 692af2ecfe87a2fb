// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewGroup: a keyed group of items, shown as
// a list view group.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewGroup
    {
        private readonly ListViewGroup _group = new ListViewGroup();

        public UltraListViewGroup()
        {
        }

        public UltraListViewGroup(string key)
        {
            Key = key;
        }

        public string Key
        {
            get { return _group.Name; }
            set { _group.Name = value; }
        }

        public object Tag { get; set; }

        public string Text
        {
            get { return _group.Header; }
            set { _group.Header = value; }
        }

        internal ListViewGroup Group
        {
            get { return _group; }
        }
    }
}
