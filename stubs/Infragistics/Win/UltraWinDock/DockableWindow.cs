// Stand-in for Infragistics.Win.UltraWinDock.DockableWindow: the window that hosts a docked pane's control.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class DockableWindow : Panel
    {
    }
}
