// Stand-in for the ActiveReports PDF image quality option.
namespace DataDynamics.ActiveReports.Export.Pdf
{
    public enum ImageQuality
    {
        Lowest,
        Medium,
        Highest
    }
}
