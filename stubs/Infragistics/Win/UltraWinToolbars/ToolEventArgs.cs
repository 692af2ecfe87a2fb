// Stand-in for Infragistics.Win.UltraWinToolbars.ToolEventArgs: the arguments of an event about one tool (e.g. its value changed).
using System;

namespace Infragistics.Win.UltraWinToolbars
{
    public class ToolEventArgs : EventArgs
    {
        public ToolEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }
}
