// Stand-in for the ActiveReports viewer page layout.
namespace DataDynamics.ActiveReports.Viewer
{
    public enum ViewType
    {
        Normal,
        Continuous,
        Multipage
    }
}
