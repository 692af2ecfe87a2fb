// Stand-in for Infragistics.Win.UltraWinGrid.RowEventArgs: names the row an event is about.
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowEventArgs : EventArgs
    {
        public RowEventArgs(UltraGridRow row)
        {
            Row = row;
        }

        public UltraGridRow Row { get; private set; }
    }
}
