// Stand-in for Infragistics.Win.Misc.GroupBoxBorderStyle: the border of a group box.
namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle
    {
        Default = 0,
        Rectangular3D = 1,
        RectangularInset = 2,
        RectangularSolid = 3,
        Rounded = 4,
        RoundedCorners = 5,
        HeaderSolid = 6,
        Themed = 7,
        None = 8,
        Rounded4 = 9,
        Etched = RectangularInset
    }
}
