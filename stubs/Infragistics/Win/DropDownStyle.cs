// Stand-in for Infragistics.Win.DropDownStyle: whether a combo editor takes typed text.
namespace Infragistics.Win
{
    public enum DropDownStyle
    {
        Default = 0,
        DropDown = 1,
        DropDownList = 2
    }
}
