// Stand-in for Infragistics.Win.FormattedLinkLabel.LinkClickedEventArgs: the arguments of a click on a link in the label.
using System;

namespace Infragistics.Win.FormattedLinkLabel
{
    public class LinkClickedEventArgs : EventArgs
    {
    }
}
