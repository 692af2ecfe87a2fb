// Stand-in for Infragistics.Win.UltraWinToolbars.ButtonTool: a tool that is clicked.
namespace Infragistics.Win.UltraWinToolbars
{
    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }
}
