// Stand-in for Infragistics.Win.UltraWinGrid.ViewStyle: whether the grid shows child bands.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ViewStyle
    {
        SingleBand,
        MultiBand
    }
}
