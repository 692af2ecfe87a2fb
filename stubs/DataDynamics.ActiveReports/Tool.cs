// Stand-in for an ActiveReports toolbar tool: an identified item of the viewer's toolbar.
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Toolbar
{
    public abstract class Tool
    {
        private readonly ToolStripItem _item;
        private int _id;

        protected Tool(ToolStripItem item)
        {
            _item = item;
        }

        internal ToolStripItem Item
        {
            get { return _item; }
        }

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }

        public bool Enabled
        {
            get { return _item.Enabled; }
            set { _item.Enabled = value; }
        }
    }
}
