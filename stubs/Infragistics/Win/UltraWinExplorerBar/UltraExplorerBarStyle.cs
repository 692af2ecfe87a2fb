// Stand-in for Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle: how the bar lays out its groups.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarStyle
    {
        ExplorerBar,
        Listbar,
        Toolbox,
        OutlookNavigationPane
    }
}
