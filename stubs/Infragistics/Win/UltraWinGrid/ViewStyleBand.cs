// Stand-in for Infragistics.Win.UltraWinGrid.ViewStyleBand: how bands are laid out.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyleBand
    {
        Vertical = 0,
        Horizontal = 1,
        OutlookGroupBy = 2
    }
}
