// Stand-in for Infragistics.Win.UIElementBorderStyle: the border drawn around an element.
namespace Infragistics.Win
{
    public enum UIElementBorderStyle
    {
        Default = 0,
        None = 1,
        Solid = 2,
        Raised = 4,
        Dotted = 5,
        InsetSoft = 7,
        Rounded4Thick = 14
    }
}
