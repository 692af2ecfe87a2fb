// Stand-in for Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler: the handler of a tool's menu about to open (on the control it opens over).
namespace Infragistics.Win.UltraWinToolbars
{
    public delegate void BeforeToolDropdownEventHandler(object sender, BeforeToolDropdownEventArgs e);
}
