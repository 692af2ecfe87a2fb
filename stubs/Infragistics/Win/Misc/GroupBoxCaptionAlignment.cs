// Stand-in for Infragistics.Win.Misc.GroupBoxCaptionAlignment: where a group box caption sits.
namespace Infragistics.Win.Misc
{
    public enum GroupBoxCaptionAlignment
    {
        Default = 0,
        Near = 1
    }
}
