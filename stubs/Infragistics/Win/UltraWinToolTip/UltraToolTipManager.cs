// Stand-in for Infragistics.Win.UltraWinToolTip.UltraToolTipManager: shows the tool tips set on controls,
// here through a Windows Forms ToolTip.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipManager : Component
    {
        private readonly ToolTip _toolTip;

        public UltraToolTipManager(IContainer container)
        {
            _toolTip = new ToolTip(container);
            if (container != null)
                container.Add(this);
        }

        public Control ContainingControl { get; set; }

        public void SetUltraToolTip(Control control, UltraToolTipInfo info)
        {
            _toolTip.ToolTipTitle = info.ToolTipTitle ?? "";
            _toolTip.SetToolTip(control, info.Enabled == DefaultableBoolean.False ? null : info.ToolTipText);
        }
    }
}
