// Stand-in for the ActiveReports RTF exporter: writes the document's text as a plain RTF
// document, one paragraph per line.
using System.IO;

namespace DataDynamics.ActiveReports.Export.Rtf
{
    public class RtfExport : System.ComponentModel.Component
    {
        public void Export(Document.Document document, string filePath)
        {
            string text = document.GetText("\\page" + System.Environment.NewLine).Replace("\\", "\\\\").Replace("{", "\\{").Replace("}", "\\}").Replace("\\\\page", "\\page");
            File.WriteAllText(filePath, "{\\rtf1\\ansi " + text.Replace(System.Environment.NewLine, "\\par" + System.Environment.NewLine) + "}");
        }
    }
}
