// Stand-in for Infragistics.Win.UltraWinGrid.SelectType: how many rows can be selected.
namespace Infragistics.Win.UltraWinGrid
{
    public enum SelectType
    {
        Default = 0,
        None = 1,
        Single = 2,
        Extended = 3,
        SingleAutoDrag = 4,
        ExtendedAutoDrag = 5
    }
}
