// Stand-in for Infragistics.Win.UltraWinGrid.CellClickAction: how a click on a cell acts.
namespace Infragistics.Win.UltraWinGrid
{
    public enum CellClickAction
    {
        Default = 0,
        RowSelect = 2,
        EditAndSelectText = 4
    }
}
