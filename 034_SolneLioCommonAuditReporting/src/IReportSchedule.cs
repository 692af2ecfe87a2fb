namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Marks the schedule of a report; a report without one has a null schedule.
	/// </summary>
	public interface IReportSchedule
	{
	}
}
