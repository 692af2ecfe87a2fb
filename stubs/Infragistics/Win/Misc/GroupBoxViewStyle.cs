// Stand-in for Infragistics.Win.Misc.GroupBoxViewStyle: the drawing style of a group box.
namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle
    {
        Default = 0,
        Office2007 = 1
    }
}
