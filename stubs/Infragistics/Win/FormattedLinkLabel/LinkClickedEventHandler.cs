// Stand-in for Infragistics.Win.FormattedLinkLabel.LinkClickedEventHandler: the handler of a click on a link in the label.
namespace Infragistics.Win.FormattedLinkLabel
{
    public delegate void LinkClickedEventHandler(object sender, LinkClickedEventArgs e);
}
