// Stand-in for the ActiveReports PDF viewer display mode option.
namespace DataDynamics.ActiveReports.Export.Pdf
{
    public enum DisplayMode
    {
        None,
        Outlines,
        Thumbs,
        FullScreen
    }
}
