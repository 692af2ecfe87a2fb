// Stand-in for Infragistics.Win.UltraWinGrid.SortIndicator: the sort direction of a column.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SortIndicator
    {
        None = 0,
        Ascending = 1,
        Descending = 2
    }
}
