// Stand-in for Infragistics.Win.UltraWinToolbars.StateButtonTool: a tool that stays checked or unchecked.
namespace Infragistics.Win.UltraWinToolbars
{
    public class StateButtonTool : ToolBase
    {
        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
        }

        public bool Checked { get; set; }
    
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
}
}
