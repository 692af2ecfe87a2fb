// Stand-in for the ActiveReports TIFF exporter. It renders no image: it writes the document's
// text to the file. Its options are kept and read back.
using System.IO;

namespace DataDynamics.ActiveReports.Export.Tiff
{
    public class TiffExport : System.ComponentModel.Component
    {
        public CompressionScheme CompressionScheme { get; set; } = CompressionScheme.Ccitt3;
        public bool Dither { get; set; }

        public void Export(Document.Document document, string filePath)
        {
            File.WriteAllText(filePath, document.GetText("\f"));
        }
    }
}
