// Stand-in for an ActiveReports toolbar button: a ToolStripButton with caption, tooltip and
// image index.
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Toolbar
{
    public class Button : Tool
    {
        private ButtonStyle _buttonStyle;

        public Button() : base(new ToolStripButton())
        {
        }

        public string Caption
        {
            get { return Item.Text; }
            set { Item.Text = value; }
        }

        public string ToolTip
        {
            get { return Item.ToolTipText; }
            set { Item.ToolTipText = value; }
        }

        public int ImageIndex
        {
            get { return Item.ImageIndex; }
            set { Item.ImageIndex = value; }
        }

        public ButtonStyle ButtonStyle
        {
            get { return _buttonStyle; }
            set
            {
                _buttonStyle = value;
                Item.DisplayStyle = value == ButtonStyle.Icon ? ToolStripItemDisplayStyle.Image : value == ButtonStyle.Text ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.ImageAndText;
            }
        }
    }
}
