// Stand-in for Infragistics.Win.UltraWinToolbars.TextBoxTool: a tool that takes text.
namespace Infragistics.Win.UltraWinToolbars
{
    public class TextBoxTool : ToolBase
    {
        public TextBoxTool(string key) : base(key)
        {
        }
    }
}
