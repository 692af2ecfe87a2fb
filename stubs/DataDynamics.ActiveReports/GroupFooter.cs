// Stand-in for the ActiveReports GroupFooter section.
namespace DataDynamics.ActiveReports
{
    public class GroupFooter : Section
    {
    }
}
