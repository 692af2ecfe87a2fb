// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridState: flags for the state of a grid (e.g. a row is active).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    [Flags]
    public enum UltraGridState
    {
        None = 0,
        Row = 0x80
    }
}
