// Stand-in for the ActiveReports PDF document options, kept and read back.
namespace DataDynamics.ActiveReports.Export.Pdf
{
    public class PdfOptions
    {
        public DisplayMode DisplayMode { get; set; }
        public bool DisplayTitle { get; set; }
        public string Title { get; set; } = string.Empty;
        public string Author { get; set; } = string.Empty;
        public string Subject { get; set; } = string.Empty;
        public string Keywords { get; set; } = string.Empty;
        public string Application { get; set; } = string.Empty;
        public bool CenterWindow { get; set; }
        public bool FitWindow { get; set; }
        public bool HideMenubar { get; set; }
        public bool HideToolbar { get; set; }
        public bool HideWindowUI { get; set; }
    }
}
