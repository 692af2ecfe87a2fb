// Stand-in for Infragistics.Win.UltraWinEditors.DropDownEditorButton: a button at the side of an
// editor that drops down a control under it.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class DropDownEditorButton
    {
        public DropDownEditorButton()
        {
        }

        public Control Control { get; set; }
    }
}
