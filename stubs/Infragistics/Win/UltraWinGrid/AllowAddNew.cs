// Stand-in for Infragistics.Win.UltraWinGrid.AllowAddNew: whether users may add rows.
namespace Infragistics.Win.UltraWinGrid
{
    public enum AllowAddNew
    {
        Default = 0,
        No = 1,
        Yes = 2,
        TemplateOnBottom = 3,
        TemplateOnTop = 4,
        FixedAddRowOnBottom = 5,
        FixedAddRowOnTop = 6
    }
}
