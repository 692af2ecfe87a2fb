// Stand-in for Infragistics.Win.UltraWinGrid.RowSizing: how row heights are set.
namespace Infragistics.Win.UltraWinGrid
{
    public enum RowSizing
    {
        Default = 0,
        Fixed = 1
    }
}
