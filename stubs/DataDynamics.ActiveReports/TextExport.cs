// Stand-in for the ActiveReports text exporter: writes the document's text in Encoding, pages
// separated by PageDelimiter, fields by TextDelimiter.
using System.IO;
using System.Text;

namespace DataDynamics.ActiveReports.Export.Text
{
    public class TextExport : System.ComponentModel.Component
    {
        public string PageDelimiter { get; set; } = string.Empty;
        public string TextDelimiter { get; set; } = ",";
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public bool SupressEmptyLines { get; set; } = true;

        public void Export(Document.Document document, string filePath)
        {
            File.WriteAllText(filePath, document.GetText(PageDelimiter).Replace("  ", TextDelimiter), Encoding);
        }
    }
}
