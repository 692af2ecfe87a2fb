// Stand-in for the ActiveReports PageFooter section.
namespace DataDynamics.ActiveReports
{
    public class PageFooter : Section
    {
    }
}
