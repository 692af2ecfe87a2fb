// Stand-in for Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs: the layout of a grid that was
// just bound to its data.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class InitializeLayoutEventArgs : EventArgs
    {
        public InitializeLayoutEventArgs(UltraGridLayout layout)
        {
            Layout = layout;
        }

        public UltraGridLayout Layout { get; private set; }
    }
}
