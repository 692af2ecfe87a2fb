/*
 * Event data naming a report and carrying its schedule.
 */
namespace SolneLio.Common.AuditReporting
{
	public class ReportScheduleEventArgs : System.EventArgs
	{
		public string ReportName;
		public IReportSchedule ReportSchedule;
	}
}
