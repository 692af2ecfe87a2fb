// Stand-in for Infragistics.Win.UltraWinTree.SortType: how the nodes of a tree are sorted.
namespace Infragistics.Win.UltraWinTree
{
    public enum SortType
    {
        Default = 0,
        None = 1,
        Ascending = 2
    }
}
