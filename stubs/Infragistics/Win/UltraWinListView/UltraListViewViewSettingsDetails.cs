// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewViewSettingsDetails: settings of the
// Details view, applied to the list view.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewViewSettingsDetails
    {
        private readonly ListView _listView;
        private CheckBoxStyle _checkBoxStyle;

        internal UltraListViewViewSettingsDetails(ListView listView)
        {
            _listView = listView;
        }

        public CheckBoxStyle CheckBoxStyle
        {
            get { return _checkBoxStyle; }
            set
            {
                _checkBoxStyle = value;
                _listView.CheckBoxes = value != CheckBoxStyle.None;
            }
        }

        public bool FullRowSelect
        {
            get { return _listView.FullRowSelect; }
            set { _listView.FullRowSelect = value; }
        }

        public Size ImageSize { get; set; }
    

        public HeaderStyle ColumnHeaderStyle { get; set; }

        public Appearance ColumnHeaderAppearance { get; set; }

        public bool AllowColumnSorting { get; set; }

        public bool AllowColumnMoving
        {
            get { return _listView.AllowColumnReorder; }
            set { _listView.AllowColumnReorder = value; }
        }
        public System.Windows.Forms.ImageList ImageList { get; set; }
}
}
