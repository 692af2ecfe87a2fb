// Stand-in for the ActiveReports viewer's page view settings, kept and read back.
namespace DataDynamics.ActiveReports.Viewer
{
    public class ReportView
    {
        public int CurrentPage { get; set; }
        public int MultiplePageCols { get; set; } = 1;
        public int MultiplePageRows { get; set; } = 1;
        public ViewType ViewType { get; set; }
    }
}
