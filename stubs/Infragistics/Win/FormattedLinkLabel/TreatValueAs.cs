// Stand-in for Infragistics.Win.FormattedLinkLabel.TreatValueAs: how the label value is read.
namespace Infragistics.Win.FormattedLinkLabel
{
    public enum TreatValueAs
    {
        Auto = 0,
        PlainText = 1
    }
}
