// Stand-in for Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage: the page holding the
// controls that every tab shows; a page of the tab control that is not shown as a tab.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class UltraTabSharedControlsPage : TabPage
    {
    }
}
