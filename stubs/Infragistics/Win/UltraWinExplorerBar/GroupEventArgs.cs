// Stand-in for Infragistics.Win.UltraWinExplorerBar.GroupEventArgs: the group an event of the bar is about.
using System;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class GroupEventArgs : EventArgs
    {
        public GroupEventArgs(UltraExplorerBarGroup group)
        {
            Group = group;
        }

        public UltraExplorerBarGroup Group { get; private set; }
    }
}
