// Stand-in for Infragistics.Win.UltraWinExplorerBar.GroupClickEventHandler: handler of a click on a group header.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public delegate void GroupClickEventHandler(object sender, GroupEventArgs e);
}
