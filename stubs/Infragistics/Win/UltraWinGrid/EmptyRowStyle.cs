// Stand-in for Infragistics.Win.UltraWinGrid.EmptyRowStyle: how the empty rows below the data look.
namespace Infragistics.Win.UltraWinGrid
{
    public enum EmptyRowStyle
    {
        AlignWithDataRows
    }
}
