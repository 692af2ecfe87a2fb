// Stand-in for Infragistics.Win.UltraWinGrid.ScrollStyle: how the grid scrolls.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ScrollStyle
    {
        Default = 0,
        Immediate = 2
    }
}
