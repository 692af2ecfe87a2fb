// Stand-in for Infragistics.Win.FormattedLinkLabel.UnderlineLink: when links are underlined.
namespace Infragistics.Win.FormattedLinkLabel
{
    public enum UnderlineLink
    {
        Default = 0,
        Always = 1,
        Never = 2,
        WhenHovered = 3
    }
}
