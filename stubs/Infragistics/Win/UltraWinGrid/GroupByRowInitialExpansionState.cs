// Stand-in for Infragistics.Win.UltraWinGrid.GroupByRowInitialExpansionState: whether group rows start expanded.
namespace Infragistics.Win.UltraWinGrid
{
    public enum GroupByRowInitialExpansionState
    {
        Default = 0,
        Expanded = 2
    }
}
