// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabPageControl: the page that holds a tab's controls.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabPageControl : TabPage
    {
        internal UltraTab Tab;
    }
}
