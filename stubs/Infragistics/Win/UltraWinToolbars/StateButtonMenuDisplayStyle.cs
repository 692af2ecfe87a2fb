// Stand-in for Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle: how a state button shows its state on a menu.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum StateButtonMenuDisplayStyle
    {
        DisplayCheckmark,
        DisplayToolImage,
        TextOnly
    }
}
