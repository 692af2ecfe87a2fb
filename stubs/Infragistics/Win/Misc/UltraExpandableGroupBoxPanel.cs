// Stand-in for Infragistics.Win.Misc.UltraExpandableGroupBoxPanel: the client area of an expandable group box.
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraExpandableGroupBoxPanel : Panel
    {
    }
}
