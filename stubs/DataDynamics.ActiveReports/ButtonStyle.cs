// Stand-in for the ActiveReports toolbar button style.
namespace DataDynamics.ActiveReports.Toolbar
{
    public enum ButtonStyle
    {
        Icon,
        Text,
        TextAndIcon
    }
}
