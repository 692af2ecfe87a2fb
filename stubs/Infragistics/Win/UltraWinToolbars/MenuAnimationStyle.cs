// Stand-in for Infragistics.Win.UltraWinToolbars.MenuAnimationStyle: how menus open.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum MenuAnimationStyle
    {
        None = 0,
        Random = 1,
        Unfold = 2,
        Slide = 3,
        Fade = 4,
        SystemDefault = 5
    }
}
