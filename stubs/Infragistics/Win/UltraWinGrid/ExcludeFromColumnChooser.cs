// Stand-in for Infragistics.Win.UltraWinGrid.ExcludeFromColumnChooser: whether a column is left out of the column chooser.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ExcludeFromColumnChooser
    {
        Default = 0,
        True = 1
    }
}
