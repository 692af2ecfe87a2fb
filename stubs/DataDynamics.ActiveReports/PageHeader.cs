// Stand-in for the ActiveReports PageHeader section.
namespace DataDynamics.ActiveReports
{
    public class PageHeader : Section
    {
    }
}
