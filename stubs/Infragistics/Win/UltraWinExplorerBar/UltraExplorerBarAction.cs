// Stand-in for Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarAction: the actions PerformAction runs.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public enum UltraExplorerBarAction
    {
        CollapseTaskPane,
        ExpandTaskPane
    }
}
