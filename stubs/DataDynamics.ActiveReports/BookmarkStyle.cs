// Stand-in for the ActiveReports HTML bookmark style option.
namespace DataDynamics.ActiveReports.Export.Html
{
    public enum BookmarkStyle
    {
        None,
        Html
    }
}
