// Stand-in for Infragistics.Win.ToolTipImage: the image shown beside a tool tip's title.
namespace Infragistics.Win
{
    public enum ToolTipImage
    {
        Default
    }
}
