// Stand-in for the ActiveReports Line control: it has a size and no text.
namespace DataDynamics.ActiveReports
{
    public class Line : ARControl
    {
    }
}
