// Stand-in for Infragistics.Win.UltraWinToolbars.ToolEventHandler: the handler of an event about one tool.
namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);
}
