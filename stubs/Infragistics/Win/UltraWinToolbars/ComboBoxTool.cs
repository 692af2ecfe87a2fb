// Stand-in for Infragistics.Win.UltraWinToolbars.ComboBoxTool: a tool with a drop-down list;
// SelectedIndex is -1 while nothing is chosen.
namespace Infragistics.Win.UltraWinToolbars
{
    public class ComboBoxTool : ToolBase
    {
        public ComboBoxTool(string key) : base(key)
        {
            SelectedIndex = -1;
        }

        public int SelectedIndex { get; set; }
    

        public ValueList ValueList { get; set; }
}
}
