// Stand-in for Infragistics.Win.UltraWinStatusBar.UltraStatusBar: a status strip made of keyed panels.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public class UltraStatusBar : StatusStrip
    {
        private readonly UltraStatusPanelsCollection _panels;

        public UltraStatusBar()
        {
            _panels = new UltraStatusPanelsCollection(this);
        }

        public UltraStatusPanelsCollection Panels
        {
            get { return _panels; }
        }
    }
}
