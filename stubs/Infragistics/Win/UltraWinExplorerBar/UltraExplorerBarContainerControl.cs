// Stand-in for Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl: the panel a
// group shows when it is the active group of a navigation pane.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinExplorerBar
{
    public class UltraExplorerBarContainerControl : Panel
    {
    }
}
