/*
 * Lists the report export formats; XmlEnum sets the lowercase name used in XML serialization, and
 * Description gives the display text.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace SolneLio.Common.Reporting.Export {
	public enum ReportExportFormat {
		[XmlEnum("html"), Description("HTML")]
		Html,

		[XmlEnum("pdf"), Description("Portable Document Format (PDF)")]
		Pdf,

		[XmlEnum("rtf"), Description("Rich Text Format (RTF)")]
		Rtf,

		[XmlEnum("text"), Description("Delimited Text")]
		Text,

		[XmlEnum("tiff"), Description("Tagged Image File Format (TIFF)")]
		Tiff,

		[XmlEnum("xls"), Description("Microsoft Excel")]
		Xls,
	}
}
