// Stand-in for the ActiveReports Detail section.
namespace DataDynamics.ActiveReports
{
    public class Detail : Section
    {
    }
}
