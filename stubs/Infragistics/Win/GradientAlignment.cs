// Stand-in for Infragistics.Win.GradientAlignment: what a background gradient spans.
namespace Infragistics.Win
{
    public enum GradientAlignment
    {
        Default,
        Element
    }
}
