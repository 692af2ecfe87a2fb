// Stand-in for Infragistics.Win.UltraWinGrid.AutoFitStyle: how columns fill the grid's width.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle
    {
        None = 0,
        ResizeAllColumns = 1,
        ExtendLastColumn = 2
    }
}
