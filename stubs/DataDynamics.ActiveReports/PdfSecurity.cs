// Stand-in for the ActiveReports PDF security settings, kept and read back.
namespace DataDynamics.ActiveReports.Export.Pdf
{
    public class PdfSecurity
    {
        public bool Encrypt { get; set; }
        public bool Use128Bit { get; set; }
        public PdfPermissions Permissions { get; set; }
        public string OwnerPassword { get; set; } = string.Empty;
        public string UserPassword { get; set; } = string.Empty;
    }
}
