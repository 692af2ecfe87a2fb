// Stand-in for Infragistics.Win.Misc.UltraLabel: a text label; its appearance sets its colours.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        private Appearance _appearance = new Appearance();

        public Appearance Appearance
        {
            get { return _appearance; }
            set
            {
                _appearance = value;
                if (value.BackColor != Color.Empty)
                {
                    BackColor = value.BackColor;
                }
                if (value.ForeColor != Color.Empty)
                {
                    ForeColor = value.ForeColor;
                }
            }
        }

        public bool UseAppStyling { get; set; }

        public UIElementBorderStyle BorderStyleOuter { get; set; }

        public UIElementBorderStyle BorderStyleInner { get; set; }
    }
}
