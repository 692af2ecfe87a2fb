// Stand-in for Infragistics.Win.GradientStyle: the direction of a background gradient.
namespace Infragistics.Win
{
    public enum GradientStyle
    {
        Default = 0,
        Vertical = 2,
        Horizontal = 3,
        Elliptical = 4,
        HorizontalBottomToTop = 5
    }
}
