// Stand-in for Infragistics.Win.UltraWinToolbars.ToolDropdownEventHandler: the handler of a tool's menu closing.
namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void ToolDropdownEventHandler(object sender, ToolDropdownEventArgs e);
}
