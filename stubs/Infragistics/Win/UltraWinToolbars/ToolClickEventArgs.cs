// Stand-in for Infragistics.Win.UltraWinToolbars.ToolClickEventArgs: the arguments of a click on a tool.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }
}
