// Stand-in for Infragistics.Win.UltraWinGrid.ColumnStyle: how a column shows and edits its cells.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ColumnStyle
    {
        Default = 0,
        CheckBox = 2
    }
}
