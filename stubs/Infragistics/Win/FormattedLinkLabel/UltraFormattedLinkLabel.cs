// Stand-in for Infragistics.Win.FormattedLinkLabel.UltraFormattedLinkLabel: a label whose text is a link.
using System.Windows.Forms;

namespace Infragistics.Win.FormattedLinkLabel
{
    public class UltraFormattedLinkLabel : LinkLabel
    {
    }
}
