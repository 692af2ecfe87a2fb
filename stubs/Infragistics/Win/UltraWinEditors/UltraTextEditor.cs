// Stand-in for Infragistics.Win.UltraWinEditors.UltraTextEditor: a text box, with the editor
// buttons set at its right.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, System.ComponentModel.ISupportInitialize
    {
        private readonly List<DropDownEditorButton> _buttonsRight = new List<DropDownEditorButton>();

        public List<DropDownEditorButton> ButtonsRight
        {
            get { return _buttonsRight; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
            public bool ShowOverflowIndicator { get; set; }
}
}
