// Stand-in for Infragistics.Win.UltraWinToolbars.PopupMenuTool: a tool that opens a menu of tool
// instances.
namespace Infragistics.Win.UltraWinToolbars
{
    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection _tools = new ToolsCollection();

        public PopupMenuTool(string key) : base(key)
        {
        }

        public ToolsCollection Tools
        {
            get { return _tools; }
        }
    }
}
