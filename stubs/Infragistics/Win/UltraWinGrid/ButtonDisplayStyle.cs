// Stand-in for Infragistics.Win.UltraWinGrid.ButtonDisplayStyle: when a cell shows its edit button.
namespace Infragistics.Win.UltraWinGrid
{
    public enum ButtonDisplayStyle
    {
        OnMouseEnter = 0
    }
}
