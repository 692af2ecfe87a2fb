// Stand-in for Infragistics.Win.UltraWinGrid.ViewStyleBand: how bands are laid out.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyleBand
    {
        Vertical = 0,
        OutlookGroupBy = 2
    }
}
