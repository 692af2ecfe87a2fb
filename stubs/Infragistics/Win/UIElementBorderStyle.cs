// Stand-in for Infragistics.Win.UIElementBorderStyle: the border drawn around an element.
namespace Infragistics.Win
{
    public enum UIElementBorderStyle
    {
        Default = 0,
        None = 1,
        Solid = 2,
        Inset = 3,
        Raised = 4,
        Dotted = 5,
        Dashed = 6,
        InsetSoft = 7,
        RaisedSoft = 8,
        Etched = 9,
        Rounded = 10,
        Rounded1 = 11,
        Rounded1Etched = 12,
        Rounded4 = 13,
        Rounded4Thick = 14
    }
}
