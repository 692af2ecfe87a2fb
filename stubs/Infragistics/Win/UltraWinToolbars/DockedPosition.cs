// Stand-in for Infragistics.Win.UltraWinToolbars.DockedPosition: the edge a toolbar dock area sits on.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Top = 0,
        Bottom = 1,
        Left = 2,
        Right = 3
    }
}
