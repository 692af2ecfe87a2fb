// Stand-in for Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs: the arguments of a double click on a row.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }
}
