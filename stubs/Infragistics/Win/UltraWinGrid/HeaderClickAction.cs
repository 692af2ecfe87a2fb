// Stand-in for Infragistics.Win.UltraWinGrid.HeaderClickAction: what a click on a column header does.
namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction
    {
        Default = 0,
        SortSingle = 2,
        SortMulti = 3,
        ExternalSortSingle = 4,
        OrderBy = SortSingle
    }
}
