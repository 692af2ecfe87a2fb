// Stand-in for Infragistics.Win.UltraWinToolbars.ToolClickEventHandler: the handler of a click on a tool.
namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
}
