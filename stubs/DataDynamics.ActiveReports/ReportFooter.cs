// Stand-in for the ActiveReports ReportFooter section.
namespace DataDynamics.ActiveReports
{
    public class ReportFooter : Section
    {
    }
}
