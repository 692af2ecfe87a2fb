// Stand-in for the ActiveReports PDF exporter. It renders no PDF: it writes the document's text
// to the file. Its options are kept and read back.
using System.IO;

namespace DataDynamics.ActiveReports.Export.Pdf
{
    public class PdfExport : System.ComponentModel.Component
    {
        private readonly PdfSecurity _security = new PdfSecurity();
        private readonly PdfOptions _options = new PdfOptions();

        public PdfVersion Version { get; set; }
        public ImageQuality ImageQuality { get; set; }
        public int ImageResolution { get; set; } = 300;
        public bool ConvertMetaToPng { get; set; }
        public bool ExportBookmarks { get; set; } = true;
        public string NeverEmbedFonts { get; set; } = string.Empty;

        public PdfSecurity Security
        {
            get { return _security; }
        }

        public PdfOptions Options
        {
            get { return _options; }
        }

        public void Export(Document.Document document, string filePath)
        {
            File.WriteAllText(filePath, document.GetText("\f"));
        }
    }
}
