// Stand-in for Infragistics.Win.UltraWinToolbars.MenuAnimationStyle: how menus open.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum MenuAnimationStyle
    {
        None = 0,
        Slide = 3
    }
}
