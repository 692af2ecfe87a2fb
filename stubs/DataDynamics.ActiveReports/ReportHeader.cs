// Stand-in for the ActiveReports ReportHeader section.
namespace DataDynamics.ActiveReports
{
    public class ReportHeader : Section
    {
    }
}
