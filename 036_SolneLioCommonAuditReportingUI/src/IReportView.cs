/*
 * What a report window offers ReportAction subclasses: write-only display properties for report,
 * schedule, database settings and the delete-schedule option, the startup path used when
 * scheduling, and prompts for names, schedules and database settings, each seeded with the old
 * value.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public interface IReportView : IAuditReportingView
    {
        string ReportText { set; }

        string ReportScheduleText { set; }

        string ApplicationStartupPath { get; }

        ReportDatabaseSettings ReportDatabaseSettings { set; }

        bool DeleteReportScheduleEnabled { set; }

        QueryResponse DisplayYesNoQuery(string title, string msg);

        string GetReportName(string reportName);

        ReportSchedule GetReportScheduleInfo(ReportSchedule oldReportScheduleInfo);

        void ClearLogInInformation(string serverInstance, string databaseName);

        ReportDatabaseSettings GetDatabaseSettingsInfo(string reportName, ReportDatabaseSettings dbSettings);

        void RefreshResults();
    }
}
