// Stand-in for an ActiveReports toolbar separator.
using System.Windows.Forms;

namespace DataDynamics.ActiveReports.Toolbar
{
    public class Separator : Tool
    {
        public Separator() : base(new ToolStripSeparator())
        {
        }
    }
}
