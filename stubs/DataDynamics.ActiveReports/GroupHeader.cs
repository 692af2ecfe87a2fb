// Stand-in for the ActiveReports GroupHeader section.
namespace DataDynamics.ActiveReports
{
    public class GroupHeader : Section
    {
    }
}
