/*
 * Defines the operations a concrete reporting manager must supply, and implements none of them:
 * checking for an existing report name, creating, renaming, re-pointing, rescheduling and deleting
 * reports, and adding or removing a schedule by report id. The shorter CreateNewReport overload
 * takes no authentication mode or credentials. Every schedule-related call is keyed by the
 * report's long id, and both scheduling paths also take the application start-up path.
 */
using System.Globalization;

namespace SolneLio.Common.AuditReporting
{
    public abstract class AuditReportingManager
    {
        #region Report Methods
        public abstract bool ReportAlreadyExists(string name);

        public abstract Report CreateNewReport(string reportName, string sqlServerInstance, string databaseName);

        public abstract Report CreateNewReport(string reportName, string sqlServerInstance, string databaseName,
                                             ReportSqlAuthenticationModeType authenticationMode, string userName,
                                             string password, int timeout);

        public abstract void UpdateReport(long reportId, string newName);

        public abstract void UpdateReport(long reportId, ReportDatabaseSettings dbSettings);

        public abstract void UpdateReport(long reportId, ReportSchedule newSchedule, string appStartupPath);

        public abstract void DeleteReport(Report report);

        #endregion

        #region Schedule Related Methods
        /// <summary>
        /// Returns a bool, unlike DeleteReportSchedule, so a caller can tell whether the schedule
        /// was created.
        /// </summary>
        public abstract bool CreateReportSchedule(long reportId, ReportSchedule reportSchedule, string appStartupPath);

        public abstract void DeleteReportSchedule(long reportId);

        #endregion

        #region Properties
        public abstract CultureInfo CurrentCulture { get; set; }

        public abstract string SMTPFromEmail { get; set; }

        public abstract string SMTPHost { get; set; }
        #endregion
    }
}
