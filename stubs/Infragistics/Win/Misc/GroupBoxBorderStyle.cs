// Stand-in for Infragistics.Win.Misc.GroupBoxBorderStyle: the border of a group box.
namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle
    {
        Default = 0,
        RectangularInset = 2,
        RoundedCorners = 5,
        Themed = 7,
        Rounded4 = 9,
        Etched = RectangularInset
    }
}
