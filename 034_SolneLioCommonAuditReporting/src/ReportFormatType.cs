/*
 * Lists report output formats; the later mixed-case names alias earlier members.
 */
namespace SolneLio.Common.AuditReporting
{
    public enum ReportFormatType
	{
		PDF,
		HTML,
		RTF,
		XLS,
		TXT,
		TIFF,
        CSV,
        Pdf = PDF,
        Html = HTML,
        Rtf = RTF,
        Excel = XLS,
        Text = TXT,
        Tiff = TIFF
	}
}
