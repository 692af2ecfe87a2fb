// Stand-in for Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle: the look of the row selector header.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowSelectorHeaderStyle
    {
        Default = 0,
        ColumnChooserButton = 4
    }
}
