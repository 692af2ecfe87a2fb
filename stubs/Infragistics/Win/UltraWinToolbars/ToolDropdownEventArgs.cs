// Stand-in for Infragistics.Win.UltraWinToolbars.ToolDropdownEventArgs: the arguments of a tool's menu closing.
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolDropdownEventArgs : EventArgs
    {
        public ToolDropdownEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }
}
