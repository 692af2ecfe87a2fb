// Stand-in for the ActiveReports PDF version option.
namespace DataDynamics.ActiveReports.Export.Pdf
{
    public enum PdfVersion
    {
        Pdf12,
        Pdf13,
        Pdf14
    }
}
