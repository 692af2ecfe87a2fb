// Stand-in for Infragistics.Win.UltraWinGrid.ScrollBounds: the rows the grid scrolls to.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ScrollBounds
    {
        ScrollToMostRecentRow,
        ScrollToFill,
        ScrollToLastItem
    }
}
