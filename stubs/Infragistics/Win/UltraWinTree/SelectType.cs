// Stand-in for Infragistics.Win.UltraWinTree.SelectType: how many nodes can be selected.
namespace Infragistics.Win.UltraWinTree
{
    public enum SelectType
    {
        Default = 0,
        None = 1,
        Single = 2,
        Extended = 4
    }
}
