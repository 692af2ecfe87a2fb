/*
 * Read-only view of a report query: its name, its query info and its schedule.
 */
namespace SolneLio.Common.AuditReporting
{
	public interface IReportQuery
	{
		string Name{ get;}
		IReportQueryInfo QueryInfo{ get;}
		IReportSchedule Schedule{get;}
    }
}
