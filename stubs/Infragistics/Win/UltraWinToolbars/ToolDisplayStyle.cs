// Stand-in for Infragistics.Win.UltraWinToolbars.ToolDisplayStyle: whether a tool shows its image, its text or both.
namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle
    {
        Default = 0,
        ImageOnlyOnToolbars = 1,
        TextOnlyAlways = 3,
        ImageAndText = 4
    }
}
