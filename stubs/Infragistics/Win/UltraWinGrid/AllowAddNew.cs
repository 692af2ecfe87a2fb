// Stand-in for Infragistics.Win.UltraWinGrid.AllowAddNew: whether users may add rows.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew
    {
        Default = 0,
        No = 1
    }
}
