// Stand-in for the ActiveReports toolbar click arguments: the tool clicked.
using System;

namespace DataDynamics.ActiveReports.Toolbar
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        private readonly Tool _tool;

        public ToolClickEventArgs(Tool tool)
        {
            _tool = tool;
        }

        public Tool Tool
        {
            get { return _tool; }
        }
    }
}
