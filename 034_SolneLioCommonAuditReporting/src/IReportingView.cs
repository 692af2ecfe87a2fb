/*
 * Declares what a reporting screen must do to prompt the user for a report name, query info or
 * schedule, and to show details, results, reports or messages. The overloads that take an old
 * name, info or schedule receive the existing value.
 */
namespace SolneLio.Common.AuditReporting
{
    public interface IReportingView
	{
		string GetNewReportName();
		string GetNewReportName(string oldName);
        IReportQueryInfo GetNewReportQueryInfo();
		IReportQueryInfo GetNewReportQueryInfo(IReportQueryInfo oldReportQueryInfo);
		IReportQuery GetSelectedReportQuery();
        IReportSchedule GetReportScheduleInfo();
        IReportSchedule GetReportScheduleInfo(IReportSchedule oldReportSchedule);

        void DisplayInformation(string info);
        void DisplayReportQueryDetails(IReportQuery reportQuery, IReportQueryInfo reportQueryInfo, IReportSchedule reportSchedule);
        void DisplayReportQueryResults(IReportQueryResults reportQueryResults);
		void DisplayReport(IReportQueryResults reportQueryResults);
	}
}
