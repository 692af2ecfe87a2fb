// Stand-in for Infragistics.Win.DrawPhase: the steps of drawing an element that a draw filter can take over.
using System;

namespace Infragistics.Win
{
    [Flags]
    public enum DrawPhase
    {
        None = 0,
        BeforeDrawElement = 0x1,
        BeforeDrawBackColor = 0x2,
        AfterDrawBackColor = 0x4,
        BeforeDrawImage = 0x8,
        AfterDrawImage = 0x10,
        AfterDrawElement = 0x20
    }
}
