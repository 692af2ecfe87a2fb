// Stand-in for the ActiveReports viewer's table-of-contents pane settings, kept and read back.
namespace DataDynamics.ActiveReports.Viewer
{
    public class TableOfContents
    {
        public string Text { get; set; } = string.Empty;
        public int Width { get; set; } = 200;
    }
}
