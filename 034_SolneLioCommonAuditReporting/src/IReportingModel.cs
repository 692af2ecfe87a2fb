/*
 * Contract for report storage keyed by report name. It covers an existence check; creating,
 * retrieving, updating, deleting and renaming query info; the same operations for schedules; and
 * running a query for results. Its events carry the report name with the affected info or
 * schedule, or the old and new names on a rename.
 */
using System;

namespace SolneLio.Common.AuditReporting
{
	public interface IReportingModel
	{
		bool ContainsReport(string reportName);

		void CreateReportQuery(string reportName, IReportQueryInfo reportQueryInfo);

		IReportQueryInfo RetrieveReportQueryInfo(string reportName);

		void UpdateReportQuery(string reportName, IReportQueryInfo newInfo);

		void DeleteReportQuery(string reportName);

		void RenameReportQuery(string oldName, string newName);

		void CreateReportSchedule(string reportName, IReportSchedule newSchedule);

		IReportSchedule RetrieveReportSchedule(string reportName);

		void UpdateReportSchedule(string reportName, IReportSchedule newSchedule);

		void DeleteReportSchedule(string reportName);

		/// <summary>
		/// Takes the whole query rather than a name, unlike the other members.
		/// </summary>
		IReportQueryResults RetrieveReportQueryResults(IReportQuery reportQuery);

		event EventHandler<ReportQueryEventArgs> ReportCreated;
		event EventHandler<ReportQueryEventArgs> ReportUpdated;
		event EventHandler<ReportQueryEventArgs> ReportDeleted;
		event EventHandler<RenameReportEventArgs> ReportRenamed;
		event EventHandler<ReportScheduleEventArgs> ReportScheduleCreated;
		event EventHandler<ReportScheduleEventArgs> ReportScheduleUpdated;
		event EventHandler<ReportScheduleEventArgs> ReportScheduleDeleted;
	}
}
