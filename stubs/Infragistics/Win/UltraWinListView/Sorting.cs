// Stand-in for Infragistics.Win.UltraWinListView.Sorting: the sort order of a column.
namespace Infragistics.Win.UltraWinListView
{
    public enum Sorting
    {
        Default = 0,
        None = 1,
        Ascending = 2,
        Descending = 3
    }
}
