// Stand-in for Infragistics.Win.UltraWinDock.WindowDockingArea: the area at a form's edge that holds docked windows.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public class WindowDockingArea : Panel
    {
    }
}
