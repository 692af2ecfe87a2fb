// Stand-in for the ActiveReports Excel exporter. It writes no workbook: it writes the
// document's text, one line per row, cells separated by tabs. Its options are kept.
using System.IO;

namespace DataDynamics.ActiveReports.Export.Xls
{
    public class XlsExport : System.ComponentModel.Component
    {
        public FileFormat FileFormat { get; set; } = FileFormat.Xls97Plus;
        public float MinColumnWidth { get; set; }
        public float MinRowHeight { get; set; }
        public bool AutoRowHeight { get; set; }
        public bool DisplayGridLines { get; set; } = true;
        public bool MultiSheet { get; set; }
        public bool RemoveVerticalSpace { get; set; }
        public bool UseCellMerging { get; set; }

        public void Export(Document.Document document, string filePath)
        {
            File.WriteAllText(filePath, document.GetText(string.Empty).Replace("  ", "\t"));
        }
    }
}
