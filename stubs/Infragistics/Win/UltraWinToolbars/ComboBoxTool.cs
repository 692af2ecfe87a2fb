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

        /// <summary>
        /// The display text of the chosen item, or the text set when none is chosen.
        /// </summary>
        public string Text
        {
            get
            {
                if (ValueList == null || SelectedIndex < 0 || SelectedIndex >= ValueList.ValueListItems.Count)
                    return _text ?? "";
                return ValueList.ValueListItems[SelectedIndex].ToString();
            }
            set { _text = value; }
        }

        // The text shown while no item is chosen.
        private string _text;

        /// <summary>
        /// The chosen item, or null when none is chosen.
        /// </summary>
        public ValueListItem SelectedItem
        {
            get
            {
                if (ValueList == null || SelectedIndex < 0 || SelectedIndex >= ValueList.ValueListItems.Count)
                    return null;
                return ValueList.ValueListItems[SelectedIndex];
            }
        }

        /// <summary>
        /// The data value of the chosen item, or null when none is chosen.
        /// </summary>
        public object Value
        {
            get
            {
                if (ValueList == null || SelectedIndex < 0 || SelectedIndex >= ValueList.ValueListItems.Count)
                    return null;
                return ValueList.ValueListItems[SelectedIndex].DataValue;
            }
        }
}
}
