// Stand-in for Infragistics.Win.UltraWinExplorerBar.GroupStyle: what a group of the bar shows.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum GroupStyle
    {
        Default,
        LargeImages,
        SmallImages,
        ControlContainer,
        OutlookNavigationPaneContent
    }
}
