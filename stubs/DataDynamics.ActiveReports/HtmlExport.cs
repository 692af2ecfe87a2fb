// Stand-in for the ActiveReports HTML exporter: writes the document's text, HTML-encoded, in
// a <pre> block of a page titled Title. The layout options are kept and read back.
using System.IO;
using System.Web;

namespace DataDynamics.ActiveReports.Export.Html
{
    public class HtmlExport : System.ComponentModel.Component
    {
        public bool MultiPage { get; set; }
        public BookmarkStyle BookmarkStyle { get; set; }
        public HtmlCharacterSet CharacterSet { get; set; }
        public bool CreateFramesetPage { get; set; }
        public bool IncludeHtmlHeader { get; set; } = true;
        public bool IncludePageMargins { get; set; }
        public HtmlOutputType OutputType { get; set; }
        public bool RemoveVerticalSpace { get; set; }
        public string Title { get; set; } = string.Empty;

        public void Export(Document.Document document, string filePath)
        {
            string body = "<pre>" + HttpUtility.HtmlEncode(document.GetText("<hr/>")) + "</pre>";
            if (IncludeHtmlHeader)
            {
                body = "<html><head><title>" + HttpUtility.HtmlEncode(Title) + "</title></head><body>" + body + "</body></html>";
            }
            File.WriteAllText(filePath, body);
        }
    }
}
