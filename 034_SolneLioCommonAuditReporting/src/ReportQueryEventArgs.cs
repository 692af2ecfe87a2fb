/*
 * Event data naming a report and carrying its query info.
 */
namespace SolneLio.Common.AuditReporting
{
	public class ReportQueryEventArgs : System.EventArgs
	{
		public string ReportName;
		public IReportQueryInfo ReportQueryInfo;
	}
}
