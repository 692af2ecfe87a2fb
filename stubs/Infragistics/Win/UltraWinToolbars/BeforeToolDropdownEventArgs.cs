// Stand-in for Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs: the arguments of a tool's menu about to open (on the control it opens over).
using System;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public class BeforeToolDropdownEventArgs : EventArgs
    {
        public BeforeToolDropdownEventArgs(ToolBase tool, Control sourceControl)
        {
            Tool = tool;
            SourceControl = sourceControl;
        }

        public ToolBase Tool { get; private set; }

        public Control SourceControl { get; private set; }

        public bool Cancel { get; set; }
    }
}
