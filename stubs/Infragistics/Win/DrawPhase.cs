// Stand-in for Infragistics.Win.DrawPhase: the steps of drawing an element that a draw filter can take over.
using System;

namespace Infragistics.Win
{
    [Flags]
    public enum DrawPhase
    {
        None = 0,
        AfterDrawImage = 0x10
    }
}
