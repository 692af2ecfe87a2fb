// Stand-in for Infragistics.Win.FormattedLinkLabel.UnderlineLink: when links are underlined.
namespace Infragistics.Win.FormattedLinkLabel
{
    public enum UnderlineLink
    {
        Default = 0,
        WhenHovered = 3
    }
}
