// Stand-in for Infragistics.Win.UltraWinGrid.AllowColMoving: where the user may move columns.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowColMoving
    {
        Default = 0,
        WithinBand = 2
    }
}
