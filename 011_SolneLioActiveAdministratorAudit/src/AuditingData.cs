/*
 * Stores report definitions and their schedules in a typed DataSet that is loaded from an XML file
 * and written back to it, reads lookup lists for report filters from a SQL Server auditing
 * database, registers scheduled report runs with the Windows Task Scheduler, and reads defaults
 * from the local-machine registry. One shared object, reached through Instance, owns the DataSet,
 * and every method that changes it finds the row, edits it, calls AcceptChanges and then rewrites
 * the whole file. Lists that share one column are joined with '|', and a leading "*" marks an
 * exclusive filter. Each method that looks up a report row by ID throws AuditingDataException when
 * no row matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Text;

using SolneLio.Common.AuditReporting;
using SolneLio.Common.TaskScheduler;
using SolneLio.FSA.Win32.Interop;

using Microsoft.Win32;
using System.Net;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Single shared store for report data. The private constructor means the only way to get one
    /// is through Instance, so every caller works on the same DataSet and the same file. The
    /// report, schedule and filter methods all read and write the Reports and ReportSchedules
    /// tables of that DataSet. The registry methods and the SQL lookup methods do not touch it.
    /// </summary>
    internal class AuditingData
    {
        #region Fields (5)

        /// <summary>
        /// In-memory copy of all reports and schedules. It is filled once from the XML file at
        /// construction, and after each change it is serialized whole back to _dataFilePath.
        /// </summary>
        private AuditingDataSet _dataSet;
        /// <summary>
        /// Set once in the constructor. Every WriteXml call overwrites this file with the full
        /// DataSet.
        /// </summary>
        private string _dataFilePath;
        /// <summary>
        /// Path under HKEY_LOCAL_MACHINE that RetrieveAaSharePath opens. It is exposed through
        /// PreferencesRegistryKeyPath.
        /// </summary>
        private string _preferencesRegistryKeyPath = "Software\\Small Wonders Software\\Active Administrator\\Preferences";
        /// <summary>
        /// Path under HKEY_LOCAL_MACHINE holding the default server, database and timeout values.
        /// It is exposed through DbRegistryKeyPath.
        /// </summary>
        private string _dbRegistryKeyPath = "Software\\Small Wonders Software\\Active Administrator\\DB";
        /// <summary>
        /// Filled on first use of Instance and never reset. UpdateScheduledTask calls through it
        /// directly.
        /// </summary>
        private static AuditingData instance = null;

        #endregion Fields

        #region Constructors (1)

        /// <summary>
        /// Loads saved data if the file exists. Otherwise it makes sure the folder exists, so that
        /// the first WriteXml has somewhere to write. CreateDirectory does nothing when the folder
        /// is already there. If ReadXml throws on a damaged file, the exception leaves Instance
        /// unassigned, and the next access tries again.
        /// </summary>
        private AuditingData()
        {
            _dataSet = new AuditingDataSet();

            string commonApplicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string activeAdministratorDirectoryPath = Path.Combine(commonApplicationDataPath, "SolneLio Corporation\\Active Administrator");
            // The file sits under the machine-wide CommonApplicationData folder rather than a
            // per-user profile, so every account on the machine reads and writes the same report
            // definitions.
            _dataFilePath = Path.Combine(activeAdministratorDirectoryPath, "Auditing.xml");

            if (File.Exists(_dataFilePath))
            {
                _dataSet.ReadXml(_dataFilePath);
            }
            else
            {
                Directory.CreateDirectory(activeAdministratorDirectoryPath);
            }
        }

        #endregion Constructors

        #region Properties (1)

        /// <summary>
        /// The first read constructs the object and stores it in instance. Every later read returns
        /// that same object, so the file is read from disk only once per process.
        /// </summary>
        internal static AuditingData Instance
        {
            get 
            {
                if (instance == null)
                {
                    instance = new AuditingData();
                }
                return instance;
            }
        }

        #endregion Properties
        
        #region Methods (35)

        // Public Methods (29) 

        #region Reports Methods (7)

        internal AaReport[] RetrieveReports()
        {
            // Builds one AaReport per Reports row, in table order. An empty table gives an empty
            // array. Server and database names come from the AuditingManager defaults, not from
            // the row's own SqlServerInstance and DatabaseName columns. The row's Timeout is not
            // copied onto the report here.
            List<AaReport> list = new List<AaReport>();
            foreach (AuditingDataSet.ReportsRow row in _dataSet.Reports.Rows)
            {
                AaReport report = new AaReport(row.ID);
                report.Name = row.Name;
                report.DatabaseServer = AuditingManager.Instance.DefaultReportSqlInstance;
                report.DatabaseInstance = AuditingManager.Instance.DefaultReportDatabaseName;
                // A row with no IntegratedSecurity value is treated as Windows authentication.
                // Only an explicit false reads the stored user name and password.
                if (row.IsIntegratedSecurityNull())
                {
                    report.AuthenticationMode = ReportSqlAuthenticationModeType.WindowsAuthentication;
                }
                else if (!row.IsIntegratedSecurityNull() && row.IntegratedSecurity == true)
                {
                    report.AuthenticationMode = ReportSqlAuthenticationModeType.WindowsAuthentication;
                }
                else
                {
                    report.AuthenticationMode = ReportSqlAuthenticationModeType.SqlServerAuthentication;
                    report.UserName = row.Username;
                    try
                    {
                        // Passwords are stored encrypted by CreateReport and UpdateReport. A
                        // stored value that Decrypt rejects with FormatException is handed back
                        // unchanged as the password.
                        report.Password = EncryptionServices.Decrypt(row.Password);
                    }
                    catch (FormatException)
                    {
                        report.Password = row.Password;
                    }
                }

                // Check for the Column Sorting
                if (!row.IsColumnSortNull() )
                {
                    if (row.ColumnSort != null && !row.ColumnSort.Trim().Equals(String.Empty))
                    {
                        report.ColumnSort = row.ColumnSort;
                    }
                }

                // Like ColumnSort, a null, empty or whitespace-only value leaves the report's own
                // default grouping in place.
                if (!row.IsGroupedColumnsNull())
                {
                    if (row.GroupedColumns != null && !row.GroupedColumns.Trim().Equals(String.Empty))
                    {
                        report.GroupedColumns = row.GroupedColumns;
                    }
                }

                if (!row.IsReportScheduleIDNull())
                {
                    // RetrieveReportSchedule returns null when no schedule row has this ID. That
                    // includes the Guid.Empty that DeleteReportSchedule writes, unless a schedule
                    // row carries that ID, so Schedule can be null even when the column is set.
                    report.Schedule = Instance.RetrieveReportSchedule(row.ReportScheduleID);
                }

                list.Add(report);
            }
            return list.ToArray();
        }

        /// <summary>
        /// Adds a report that uses Windows authentication, with no stored credentials or timeout,
        /// and saves the file before returning. The returned report takes its ID from the row after
        /// the row has been added to the table. Unlike RetrieveReports, it reports the server and
        /// database that were passed in.
        /// </summary>
        internal AaReport CreateReport(string reportName, string sqlServerInstance, string databaseName)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.NewReportsRow();
            row.Name = reportName;
            row.SqlServerInstance = sqlServerInstance;
            row.DatabaseName = databaseName;
            row.IntegratedSecurity = true;
            _dataSet.Reports.Rows.Add(row);
            _dataSet.Reports.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);

            AaReport report = new AaReport(row.ID);
            report.Name = row.Name;
            report.DatabaseServer = row.SqlServerInstance;
            report.DatabaseInstance = row.DatabaseName;
            report.AuthenticationMode = ReportSqlAuthenticationModeType.WindowsAuthentication;
            row.IntegratedSecurity = true;
            return report;
        }

        /// <summary>
        /// Adds a report with explicit authentication settings. The password is encrypted before it
        /// goes into the row, while the returned report keeps the plain text that was passed in.
        /// IntegratedSecurity is true only for WindowsAuthentication; any other mode stores false.
        /// User name and password are stored whatever the mode.
        /// </summary>
        internal AaReport CreateReport(string reportName, string sqlServerInstance, string databaseName, ReportSqlAuthenticationModeType mode, string userName, string password, int timeout)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.NewReportsRow();
            row.Name = reportName;
            row.SqlServerInstance = sqlServerInstance;
            row.DatabaseName = databaseName;
            row.Username = userName;
            row.Password = EncryptionServices.Encrypt(password);
            row.Timeout = timeout;
            row.IntegratedSecurity = mode == ReportSqlAuthenticationModeType.WindowsAuthentication ? true : false;
            _dataSet.Reports.Rows.Add(row);
            _dataSet.Reports.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);

            AaReport report = new AaReport(row.ID);
            report.Name = row.Name;
            report.DatabaseServer = row.SqlServerInstance;
            report.DatabaseInstance = row.DatabaseName;
            report.AuthenticationMode = mode;
            report.UserName = userName;
            report.Password = password;
            report.Timeout = timeout;
            row.IntegratedSecurity = mode == ReportSqlAuthenticationModeType.WindowsAuthentication ? true : false;
            return report;
        }

        /// <summary>
        /// Copies only the name, authentication flag and timeout from the report. Credentials are
        /// written only for non-Windows modes, so switching a report to Windows authentication
        /// leaves its earlier user name and encrypted password in the row. Server, database,
        /// sorting, grouping and filter columns are not touched.
        /// </summary>
        internal void UpdateReport(AaReport report)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(report.ID);
            if (row == null)
            {
                throw new AuditingDataException(report.ID);
            }
            row.Name = report.Name;
            row.IntegratedSecurity = report.AuthenticationMode == ReportSqlAuthenticationModeType.WindowsAuthentication ? true : false;
            row.Timeout = report.Timeout;
            if (report.AuthenticationMode != ReportSqlAuthenticationModeType.WindowsAuthentication)
            {
                row.Password = EncryptionServices.Encrypt(report.Password);
                row.Username = report.UserName;
            }
            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
        }

        internal void DeleteReport(long id)
        {
            // The filter expression becomes, for example, "ID=5". Zero matches, or more than one,
            // raise AuditingDataException.
            DataRow[] rows = _dataSet.Reports.Select("ID=" + id);
            if (rows.Length != 1)
            {
                throw new AuditingDataException(id);
            }
            // Only the report row is removed. DeleteReportSchedule needs the report row to find
            // the schedule, so a linked schedule must be deleted before the report.
            _dataSet.Reports.Rows.Remove(rows[0]);
            _dataSet.Reports.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
        }

        /// <summary>
        /// Renames one report and saves. An unknown ID throws before anything changes.
        /// </summary>
        internal void UpdateReportName(long id, string name)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(id);
            if (row == null)
            {
                throw new AuditingDataException(id);
            }
            row.Name = name;
            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
        }


        /// <summary>
        /// Stores the value as given, including empty. RetrieveReports ignores blank values when it
        /// rebuilds the report.
        /// </summary>
        internal void UpdateReportColumnSort(long id, string columnSort)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(id);
            if (row == null)
            {
                throw new AuditingDataException(id);
            }
            row.ColumnSort = columnSort;
            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
        }

        /// <summary>
        /// Stores the grouping text as given. As with ColumnSort, a blank value is skipped when
        /// reports are retrieved.
        /// </summary>
        internal void UpdateReportGroupedColumns(long id, string groupedColumns)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(id);
            if (row == null)
            {
                throw new AuditingDataException(id);
            }
            row.GroupedColumns = groupedColumns;
            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
        }

        #endregion
        
        #region ReportSchedules Methods (6)

        /// <summary>
        /// Adds a schedule row for an existing report and links it through the report's
        /// ReportScheduleID. The schedule's string ID must parse as a Guid, or new Guid throws
        /// FormatException before anything is added. The same ID later names the Task Scheduler job
        /// in CreateScheduledTask. List-valued settings are joined with a trailing '|' after each
        /// item.
        /// </summary>
        internal void CreateReportSchedule(AaReport report, ReportSchedule reportSchedule)
        {
            AuditingDataSet.ReportsRow parentRow = _dataSet.Reports.FindByID(report.ID);
            if (parentRow == null)
            {
                throw new AuditingDataException(report.ID);
            }

            AuditingDataSet.ReportSchedulesRow row = _dataSet.ReportSchedules.NewReportSchedulesRow();

            //Update the Report Schedule settings
            row.ID = new Guid(reportSchedule.ID);// Reset for the Task Scheduler name
            row.Version = "1";
            row.EmailReportFormat = (int)reportSchedule.EmailReportFormat;
            row.SharePathReportFormat = (int)reportSchedule.SharePathReportFormat;
            // The doubled braces print literal braces, so an ID X gives "Scheduled Job: {X}".
            row.Name = string.Format("Scheduled Job: {{{0}}}", reportSchedule.ID);
            row.Description = reportSchedule.Description;
            row.TaskFrequencyHours = report.DateTimeFilter.TimeInterval;

            // Build a string of the users that the report is filtered by.
            StringBuilder usersFilter = new StringBuilder();
            if (!report.UsersFilter.AllUsed)
            {
                foreach (UsersFilterComponentValue value in report.UsersFilter.Values)
                {
                    if (value.IsUsed && !value.IsGroup)
                    {
                        usersFilter.AppendFormat("{0}|", value.Name);
                    }
                }
            }

            row.TaskFrequency = (int)reportSchedule.Frequency;
            row.TaskStartTime = reportSchedule.StartTime;
            // Minutes is held as text. Convert.ToInt32 turns null into 0 and throws
            // FormatException for non-numeric text.
            row.TaskFrequencyMinutes = Convert.ToInt32(reportSchedule.Minutes);
            row.TaskFrequencyHours = reportSchedule.Hours;
            row.TaskFrequencyWeekday = (int)reportSchedule.Weekday;
            row.TaskMonthlyByDay = reportSchedule.MonthByDay;
            row.TaskFrequencyDay = reportSchedule.Day;
            row.TaskFrequencyWeek = reportSchedule.Week;
            // Each month number is followed by '|', so months 1 and 6 become "1|6|".
            // RetrieveReportSchedule drops the empty piece after the last separator.
            StringBuilder months = new StringBuilder();
            foreach (int i in reportSchedule.Months)
            {
                months.AppendFormat("{0}|", i);
            }
            row.TaskFrequencyMonths = months.ToString();
            row.DontSendZeroResults = reportSchedule.DontSendIfNoResults;
            // Blank or whitespace-only addresses are skipped, so "a", "" and "b" become "a|b|".
            // Share paths below follow the same rule.
            StringBuilder addresses = new StringBuilder();
            foreach (string address in reportSchedule.EmailAddresses)
            {
                if (address.Trim().Length > 0)
                {
                    addresses.AppendFormat("{0}|", address);
                }
            }
            row.Addresses = addresses.ToString();
            row.Subject = reportSchedule.Subject;
            StringBuilder sharePaths = new StringBuilder();
            foreach (string sharePath in reportSchedule.SharePaths)
            {
                if (sharePath.Trim().Length > 0)
                {
                    sharePaths.AppendFormat("{0}|", sharePath);
                }
            }
            row.SharePaths = sharePaths.ToString();

            // Save it
            _dataSet.ReportSchedules.AddReportSchedulesRow(row);
            // The link is set after the row is in the table. The report row then carries the
            // schedule's Guid, which RetrieveReports and DeleteReportSchedule follow.
            parentRow.ReportScheduleID = row.ID;
            parentRow.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
        }

        /// <summary>
        /// Rewrites every setting of an existing schedule. The schedule row is found through
        /// report.Schedule.ID, so the report must already carry its loaded schedule. A missing
        /// report or schedule row throws AuditingDataException with the report ID. The row's own ID
        /// is never changed here.
        /// </summary>
        internal void UpdateReportSchedule(AaReport report, ReportSchedule reportSchedule)
        {
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }
            if (reportSchedule == null)
            {
                throw new ArgumentNullException("reportSchedule");
            }
            AuditingDataSet.ReportsRow parentRow = _dataSet.Reports.FindByID(report.ID);
            if (parentRow == null)
            {
                throw new AuditingDataException(report.ID);
            }
            AuditingDataSet.ReportSchedulesRow row = _dataSet.ReportSchedules.FindByID(new Guid(report.Schedule.ID));
            if (row == null)
            {
                throw new AuditingDataException(report.ID);
            }

            //Update the Report Schedule settings
            row.Version = "1";
            row.EmailReportFormat = (int)reportSchedule.EmailReportFormat;
            row.SharePathReportFormat = (int)reportSchedule.SharePathReportFormat;
            row.Name = string.Format("Scheduled Job: {{{0}}}", reportSchedule.ID);
            row.Description = reportSchedule.Description;
            row.TaskFrequencyHours = report.DateTimeFilter.TimeInterval;

            // Build a string of the users that the report is filtered by.
            StringBuilder usersFilter = new StringBuilder();
            if (!report.UsersFilter.AllUsed)
            {
                foreach (UsersFilterComponentValue value in report.UsersFilter.Values)
                {
                    if (value.IsUsed && !value.IsGroup)
                    {
                        usersFilter.AppendFormat("{0}|", value.Name);
                    }
                }
            }

            // The scheduling fields are copied and encoded exactly as in CreateReportSchedule, so
            // both methods produce the same stored form.
            row.TaskFrequency = (int)reportSchedule.Frequency;
            row.TaskStartTime = reportSchedule.StartTime;
            row.TaskFrequencyMinutes = Convert.ToInt32(reportSchedule.Minutes);
            row.TaskFrequencyHours = reportSchedule.Hours;
            row.TaskFrequencyWeekday = (int)reportSchedule.Weekday;
            row.TaskMonthlyByDay = reportSchedule.MonthByDay;
            row.TaskFrequencyDay = reportSchedule.Day;
            row.TaskFrequencyWeek = reportSchedule.Week;
            StringBuilder months = new StringBuilder();
            foreach (int i in reportSchedule.Months)
            {
                months.AppendFormat("{0}|", i);
            }
            row.TaskFrequencyMonths = months.ToString();
            row.DontSendZeroResults = reportSchedule.DontSendIfNoResults;
            StringBuilder addresses = new StringBuilder();
            foreach (string address in reportSchedule.EmailAddresses)
            {
                if (address.Trim().Length > 0)
                {
                    addresses.AppendFormat("{0}|", address);
                }
            }
            row.Addresses = addresses.ToString();
            row.Subject = reportSchedule.Subject;
            StringBuilder sharePaths = new StringBuilder();
            foreach (string sharePath in reportSchedule.SharePaths)
            {
                if (sharePath.Trim().Length > 0)
                {
                    sharePaths.AppendFormat("{0}|", sharePath);
                }
            }
            row.SharePaths = sharePaths.ToString();

            // Save it
            row.AcceptChanges();
            // Both rows are accepted before the file is written. The report row itself is not
            // modified here.
            parentRow.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
        }

        /// <summary>
        /// Rebuilds a ReportSchedule from its row, or returns null when no row has the ID. Each
        /// column is copied only when it is not null, so unset columns keep the ReportSchedule
        /// defaults. The run-as account and password do not come from the row; they are read from
        /// host-keyed private data that CreateScheduledTask stores.
        /// </summary>
        internal ReportSchedule RetrieveReportSchedule(Guid reportScheduleId)
        {
            AuditingDataSet.ReportSchedulesRow row = _dataSet.ReportSchedules.FindByID(reportScheduleId);
            if (row != null)
            {
                ReportSchedule reportSchedule = new ReportSchedule(row.ID.ToString());
                try
                {
                    // Both values are keyed by the local host name under the same names that
                    // CreateScheduledTask writes after saving a task.
                    reportSchedule.AccountName = WinAPI.RetrievePrivateData(Dns.GetHostName(), "AaRunAsAccount"); 
                    reportSchedule.AccountPassword = WinAPI.RetrievePrivateData(Dns.GetHostName(), "AaRunAsPassword"); 
                }
                catch
                {
                    reportSchedule.AccountName = WinAPI.RetrievePrivateData(Dns.GetHostName(), "AaRunAsAccount"); 
                    reportSchedule.AccountPassword = WinAPI.RetrievePrivateData(Dns.GetHostName(), "AaRunAsPassword"); 
                }

                if (!row.IsDescriptionNull())
                {
                    reportSchedule.Description = row.Description;
                }
                if (!row.IsDontSendZeroResultsNull())
                {
                    reportSchedule.DontSendIfNoResults = row.DontSendZeroResults;
                }
                if (!row.IsAddressesNull())
                {
                    // Splitting "a|b|" gives "a", "b" and an empty piece. The empty piece fails
                    // the length check, so only two addresses are added.
                    string[] addresses = row.Addresses.Split('|');
                    foreach (string address in addresses)
                    {
                        if (address.Trim().Length > 0)
                        {
                            reportSchedule.EmailAddresses.Add(address);
                        }
                    }
                }
                if (!row.IsEmailReportFormatNull())
                {
                    // Stored ints are cast straight back to enums. A number outside the enum's
                    // members still casts without error.
                    reportSchedule.EmailReportFormat = (ReportFormatType)row.EmailReportFormat;
                }
                if (!row.IsTaskFrequencyNull())
                {
                    reportSchedule.Frequency = (ReportScheduleFrequencyType)row.TaskFrequency;
                }
                if (!row.IsTaskFrequencyMinutesNull())
                {
                    // The minute count is stored as an int but exposed as text, so 30 becomes
                    // "30".
                    reportSchedule.Minutes = Convert.ToString(row.TaskFrequencyMinutes);
                }
                if (!row.IsTaskFrequencyHoursNull())
                {
                    reportSchedule.Hours = row.TaskFrequencyHours;
                }
                if (!row.IsTaskFrequencyWeekdayNull())
                {
                    // DayOfWeek runs from 0 for Sunday to 6 for Saturday, matching the value
                    // CreateReportSchedule stored with an int cast.
                    reportSchedule.Weekday = (DayOfWeek)row.TaskFrequencyWeekday;
                }
                if (!row.IsTaskMonthlyByDayNull())
                {
                    reportSchedule.MonthByDay = row.TaskMonthlyByDay;
                }
                if (!row.IsTaskFrequencyDayNull())
                {
                    reportSchedule.Day = row.TaskFrequencyDay;
                }
                if (!row.IsTaskFrequencyWeekNull())
                {
                    reportSchedule.Week = row.TaskFrequencyWeek;
                }
                if (!row.IsTaskFrequencyMonthsNull())
                {
                    string[] months = row.TaskFrequencyMonths.Split('|');
                    foreach (string month in months)
                    {
                        if (month.Trim().Length > 0)
                        {
                            // Each non-blank piece must be numeric text. Anything else makes
                            // Convert.ToInt32 throw FormatException and abandons the whole
                            // retrieval.
                            reportSchedule.Months.Add(Convert.ToInt32(month));
                        }
                    }
                }
                if (!row.IsSharePathsNull())
                {
                    string[] sharePaths = row.SharePaths.Split('|');
                    foreach (string sharePath in sharePaths)
                    {
                        if (sharePath.Trim().Length > 0)
                        {
                            reportSchedule.SharePaths.Add(sharePath);
                        }
                    }
                }
                if (!row.IsSharePathReportFormatNull())
                {
                    reportSchedule.SharePathReportFormat = (ReportFormatType)row.SharePathReportFormat;
                }
                if (!row.IsTaskStartTimeNull())
                {
                    reportSchedule.StartTime = row.TaskStartTime;
                }
                if (!row.IsSubjectNull())
                {
                    reportSchedule.Subject = row.Subject;
                }

                return reportSchedule;
            }
            return null;
        }

        /// <summary>
        /// Requires both the report row and the schedule row it points to. Either one missing
        /// throws AuditingDataException carrying the report ID.
        /// </summary>
        internal void DeleteReportSchedule(long reportId)
        {
            AuditingDataSet.ReportsRow parentRow = _dataSet.Reports.FindByID(reportId);
            if (parentRow == null)
            {
                throw new AuditingDataException(reportId);
            }
            AuditingDataSet.ReportSchedulesRow row = _dataSet.ReportSchedules.FindByID(parentRow.ReportScheduleID);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }
            _dataSet.ReportSchedules.Rows.Remove(row);
            _dataSet.ReportSchedules.AcceptChanges();
            // The link is cleared to Guid.Empty rather than to null, so IsReportScheduleIDNull
            // stays false afterwards. The Task Scheduler job is not removed by this method.
            parentRow.ReportScheduleID = Guid.Empty;
            parentRow.AcceptChanges();

            _dataSet.WriteXml(_dataFilePath);
        }

        /// <summary>
        /// Creates or reuses the Task Scheduler job named after the schedule ID. The job runs the
        /// report tool for this report under the schedule's account. Because an existing job is
        /// opened rather than duplicated, calling this again for the same schedule rewrites that
        /// job. A Frequency value that matches none of the branches leaves the job saved with no
        /// trigger.
        /// </summary>
        internal Task CreateScheduledTask(long reportId, ReportSchedule reportSchedule, string appPath)
        {
            ScheduledTasks scheduledTasks = null;
            Task task = null;

            scheduledTasks = new ScheduledTasks();
            string taskName = "Active Administrator Reporting - {" + reportSchedule.ID + "}";
            task = scheduledTasks.OpenTask(taskName);
            if (task == null)
            {
                task = scheduledTasks.CreateTask(taskName);
            }
            // The tool path is appPath followed by a fixed executable name. The report ID is its
            // only argument, so report 12 is passed as "12".
            task.ApplicationName = appPath + "\\AuditingReportTool.exe";
            task.Parameters = Convert.ToString(reportId);
            task.SetAccountInformation(reportSchedule.AccountName, reportSchedule.AccountPassword);
            task.Comment = reportSchedule.Description;

            // Get the day of the week that should be used
            DaysOfTheWeek dayOfTheWeek = DaysOfTheWeek.Monday;
            if (reportSchedule.Weekday == DayOfWeek.Sunday)
            {
                dayOfTheWeek = DaysOfTheWeek.Sunday;
            }
            if (reportSchedule.Weekday == DayOfWeek.Monday)
            {
                dayOfTheWeek = DaysOfTheWeek.Monday;
            }
            if (reportSchedule.Weekday == DayOfWeek.Tuesday)
            {
                dayOfTheWeek = DaysOfTheWeek.Tuesday;
            }
            if (reportSchedule.Weekday == DayOfWeek.Wednesday)
            {
                dayOfTheWeek = DaysOfTheWeek.Wednesday;
            }
            if (reportSchedule.Weekday == DayOfWeek.Thursday)
            {
                dayOfTheWeek = DaysOfTheWeek.Thursday;
            }
            if (reportSchedule.Weekday == DayOfWeek.Friday)
            {
                dayOfTheWeek = DaysOfTheWeek.Friday;
            }
            if (reportSchedule.Weekday == DayOfWeek.Saturday)
            {
                dayOfTheWeek = DaysOfTheWeek.Saturday;
            }

            // By Default there are no Triggers, so we need to setup new Trigger
            DateTime time;
            // Clearing first means a reused job ends up with exactly the one trigger built below,
            // not an extra one added on each save.
            task.Triggers.Clear();
            if (reportSchedule.Frequency == ReportScheduleFrequencyType.Daily)
            {
                // daily run
                time = reportSchedule.StartTime;
                // Only hour and minute of StartTime are used; its date and seconds are ignored. A
                // start of 14:30 gives a run at 14:30 every day.
                DailyTrigger trigger = new DailyTrigger((short)time.Hour, (short)reportSchedule.StartTime.Minute);
                task.Triggers.Add(trigger);
            }
            else if (reportSchedule.Frequency == ReportScheduleFrequencyType.Weekly)
            {
                //weekly run
                time = reportSchedule.StartTime;
                WeeklyTrigger trigger = new WeeklyTrigger((short)time.Hour, (short)reportSchedule.StartTime.Minute, dayOfTheWeek);
                task.Triggers.Add(trigger);
            }
            else if (reportSchedule.Frequency == ReportScheduleFrequencyType.IntervalInMinutes)
            {
                // run every X minutes for a whole day
                time = DateTime.Now;
                DailyTrigger trigger = new DailyTrigger((short)time.Hour, 0);
                trigger.DurationMinutes = (short)1440;
                trigger.IntervalMinutes = Convert.ToInt32(reportSchedule.Minutes);
                task.Triggers.Add(trigger);
            }
            else if (reportSchedule.Frequency == ReportScheduleFrequencyType.IntervalInHours)
            {
                // run every X hours for a whole day
                time = reportSchedule.StartTime;
                DailyTrigger trigger = new DailyTrigger((short)time.Hour, (short)reportSchedule.StartTime.Minute);
                trigger.DurationMinutes = (short)1440;
                // The cast applies to Hours before the multiplication, and the product is an int.
                // Hours 3 gives an interval of 180 minutes.
                trigger.IntervalMinutes = (short)reportSchedule.Hours * 60;
                task.Triggers.Add(trigger);
            }
            else if (reportSchedule.Frequency == ReportScheduleFrequencyType.Monthly)
            {
                //Get the months and create the bit pattern
                MonthsOfTheYear months = new MonthsOfTheYear();
                foreach (int i in reportSchedule.Months)
                {
                    // Each month number i sets bit i of the mask. Months 1 and 3 give 2 | 8 = 10.
                    months = (MonthsOfTheYear)((short)months | (short)1 << i);
                }

                if (reportSchedule.MonthByDay == true)
                {
                    //Monthly by day of month
                    time = reportSchedule.StartTime;
                    // The single configured day is wrapped in a one-element array, so a
                    // monthly-by-day schedule fires on one day of each selected month.
                    MonthlyTrigger trigger = new MonthlyTrigger((short)time.Hour, (short)reportSchedule.StartTime.Minute, new int[] { reportSchedule.Day }, months);
                    task.Triggers.Add(trigger);
                }
                else
                {
                    //Monthly by DOW
                    time = reportSchedule.StartTime;
                    //This is because our enum values start at 0 and the Task Scheduler takes 1 (First).
                    MonthlyDOWTrigger trigger = new MonthlyDOWTrigger((short)time.Hour, (short)reportSchedule.StartTime.Minute, dayOfTheWeek, (WhichWeek)((ushort)(reportSchedule.Week + 1)), months);
                    task.Triggers.Add(trigger);
                }

            }

            // The returned Task has already been closed by the time the caller receives it.
            task.Save();
            task.Close();

            // These writes run only after Save succeeds. There is one account pair per machine, so
            // the most recently saved task's account is the one RetrieveReportSchedule returns for
            // every schedule.
            WinAPI.StorePrivateData(Dns.GetHostName(), "AaRunAsAccount", reportSchedule.AccountName);
            WinAPI.StorePrivateData(Dns.GetHostName(), "AaRunAsPassword", reportSchedule.AccountPassword);

            return task;
        }

        /// <summary>
        /// Opens the job by the same name pattern that CreateScheduledTask uses and returns
        /// whatever OpenTask gives. CreateScheduledTask treats a null from OpenTask as no job
        /// existing.
        /// </summary>
        internal Task RetrieveScheduleTask(ReportSchedule reportSchedule)
        {
            ScheduledTasks scheduledTasks = null;
            Task task = null;
            scheduledTasks = new ScheduledTasks();
            string taskName = "Active Administrator Reporting - {" + reportSchedule.ID + "}";
            task = scheduledTasks.OpenTask(taskName);
            return task;
        }

        /// <summary>
        /// Updating is the same as creating, because CreateScheduledTask reuses an existing job and
        /// replaces its triggers. The call goes through the shared instance that Instance created.
        /// </summary>
        internal void UpdateScheduledTask(long reportId, ReportSchedule reportSchedule, string appPath)
        {
            instance.CreateScheduledTask(reportId, reportSchedule, appPath);
        }
        #endregion ReportSchedules Methods

        #region UsersFilterItem Methods (5)

        /// <summary>
        /// Lists every account in tblAccount as an unselected, non-group filter value with
        /// placeholder ID -1. The caller then marks the selected entries. The as-casts turn
        /// database NULLs into null strings. A CommandTimeout of 0 lets the query run without a
        /// time limit. The finally block closes the connection both after the return and when the
        /// query throws.
        /// </summary>
        internal UsersFilterComponentValue[] RetrieveUsersFilterItemValues(string sqlServerInstance, string databaseName, string userName, string password, bool windowsAuthentication)
        {
            SqlConnection connection = null;
            string sql = string.Empty;
            SqlCommand command = null;
            SqlDataReader reader = null;
            List<UsersFilterComponentValue> values = new List<UsersFilterComponentValue>();

            try
            {
                connection = new DataConnection(sqlServerInstance, databaseName, userName, password, windowsAuthentication).Create();
                connection.Open();

                sql = "SELECT AccountSid, AccountDisplayName FROM tblAccount";
                command = new SqlCommand(sql, connection);
                command.CommandTimeout = 0;

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    UsersFilterComponentValue value = new UsersFilterComponentValue(-1);
                    value.SID = reader["AccountSid"] as string;
                    value.Name = reader["AccountDisplayName"] as string;
                    value.IsGroup = false;
                    value.IsUsed = false;
                    values.Add(value);
                }

                return values.ToArray();
            }
            finally
            {
                // Close is called only when the connection got past Open. A failed Open leaves the
                // state closed, and a null connection means creation itself failed.
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Encodes the selected accounts into the Users column by their SIDs. AllUsed stores an
        /// empty string. Otherwise an exclusive filter starts with "*", each used SID is followed
        /// by '|', and the last character is cut off, so exclusive S1 and S2 become "*S1|S2". With
        /// nothing used, an inclusive filter leaves Users unchanged, and an exclusive one stores an
        /// empty string.
        /// </summary>
        internal void UpdateUsersFilterItem(AaUsersFilterItem item)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(item.ReportId);
            if (row == null)
            {
                throw new AuditingDataException(item.ReportId);
            }

            StringBuilder builder = new StringBuilder();
            if (item.AllUsed)
            {
                row.Users = string.Empty;
            }
            else
            {
                if (item.IsInclusive == false)
                {
                    builder.Append("*");
                }

                foreach (UsersFilterComponentValue value in item.Values)
                {
                    if (value.IsUsed)
                    {
                        builder.AppendFormat("{0}|", value.SID);
                    }
                }

                if (builder.Length > 0)
                {
                    row.Users = builder.ToString().Substring(0, builder.Length - 1);
                }
            }

            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);

            // The caller's item receives the exact text that was persisted.
            item.SIDText = row.Users;
        }

        /// <summary>
        /// Splits the stored text without removing the exclusivity mark, so "*S1|S2" returns "*S1"
        /// and "S2". A null or empty column returns an empty array.
        /// </summary>
        internal string[] RetrieveUsersFilterItemForReport(long reportId)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(reportId);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }

            if (!row.IsUsersNull() && row.Users.Length > 0)
            {
                return row.Users.Split('|');
            }

            return new string[0];
        }

        #endregion UsersFilterItem Methods

        #region ServersFilterItem Methods (4)

        /// <summary>
        /// Lists every computer name in tblComputer as an unselected value with placeholder ID -1.
        /// When IntegratedSecurity is true, SqlClient connects with the Windows identity rather
        /// than the given user name and password. Opening, timeout and cleanup follow the same
        /// pattern as the account lookup.
        /// </summary>
        internal ServersFilterComponentValue[] RetrieveServersFilterItemValues(string sqlServerInstance, string databaseName, string userName, string password, bool windowsAuthentication)
        {
            SqlConnectionStringBuilder connectionString = null;
            SqlConnection connection = null;
            string sql = string.Empty;
            SqlCommand command = null;
            SqlDataReader reader = null;
            List<ServersFilterComponentValue> values = new List<ServersFilterComponentValue>();

            try
            {
                connectionString = new SqlConnectionStringBuilder();
                connectionString.DataSource = sqlServerInstance;
                connectionString.InitialCatalog = databaseName;
                connectionString.IntegratedSecurity = windowsAuthentication;
                connectionString.UserID = userName;
                connectionString.Password = password; 

                connection = new SqlConnection(connectionString.ConnectionString);
                connection.Open();

                sql = "SELECT ComputerName FROM tblComputer";
                command = new SqlCommand(sql, connection);
                command.CommandTimeout = 0;

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    ServersFilterComponentValue value = new ServersFilterComponentValue(-1);
                    value.Name = reader["ComputerName"] as string;
                    value.IsUsed = false;
                    values.Add(value);
                }

                return values.ToArray();
            }
            finally
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Uses the same encoding as the users filter but stores computer names, so exclusive "A"
        /// and "B" become "*A|B". The result goes to the Servers column and back to the item's
        /// DataText.
        /// </summary>
        internal void UpdateServersFilterItem(AaServersFilterItem item)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(item.ReportId);
            if (row == null)
            {
                throw new AuditingDataException(item.ReportId);
            }
            StringBuilder builder = new StringBuilder();
            if (item.AllUsed)
            {
                row.Servers = string.Empty;
            }
            else
            {
                if (item.IsInclusive == false)
                {
                    builder.Append("*");
                }

                foreach (ServersFilterComponentValue value in item.Values)
                {
                    if (value.IsUsed)
                    {
                        builder.AppendFormat("{0}|", value.Name);
                    }
                }

                if (builder.Length > 0)
                {
                    row.Servers = builder.ToString().Substring(0, builder.Length - 1);
                }
            }

            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);

            item.DataText = row.Servers;
        }

        /// <summary>
        /// Returns the stored names split on '|', with any leading "*" still on the first entry. A
        /// null or empty column gives an empty array.
        /// </summary>
        internal string[] RetrieveServersFilterItemForReport(long reportId)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(reportId);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }


            if (!row.IsServersNull() && row.Servers.Length > 0)
            {
                return row.Servers.Split('|');
            }

            return new string[0];
        }

        #endregion ServersFilterItem Methods

        #region EventsFilterItem Methods (4)

        /// <summary>
        /// Lists distinct event definition codes and names, leaving out hidden definitions. Every
        /// value is built with the given locale ID and starts unselected.
        /// </summary>
        internal EventsFilterComponentValue[] RetrieveEventsFilterItemValues(string sqlServerInstance, string databaseName, int localeId, string userName, string password, bool windowsAuthentication)
        {
            SqlConnectionStringBuilder connectionString = null;
            SqlConnection connection = null;
            string sql = string.Empty;
            SqlCommand command = null;
            SqlDataReader reader = null;
            List<EventsFilterComponentValue> values = new List<EventsFilterComponentValue>();

            try
            {
                connectionString = new SqlConnectionStringBuilder();
                connectionString.DataSource = sqlServerInstance;
                connectionString.InitialCatalog = databaseName;

                connectionString.IntegratedSecurity = windowsAuthentication;
                connectionString.UserID = userName;
                connectionString.Password = password;

                connection = new SqlConnection(connectionString.ConnectionString);
                connection.Open();

                sql = "SELECT DISTINCT EventDefinitionCode, DefinitionName FROM tblEventDefinition WHERE IsHidden = 0";
                command = new SqlCommand(sql, connection);
                command.CommandTimeout = 0;

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    EventsFilterComponentValue value = new EventsFilterComponentValue(localeId, reader["EventDefinitionCode"] as string);
                    value.EventText = reader["DefinitionName"] as string;
                    value.IsUsed = false;
                    values.Add(value);
                }

                return values.ToArray();
            }
            finally
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Uses the users-filter encoding, storing each used value's ActionCode in the Events
        /// column.
        /// </summary>
        internal void UpdateEventsFilterItem(AaEventsFilterItem item)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(item.ReportId);
            if (row == null)
            {
                throw new AuditingDataException(item.ReportId);
            }

            StringBuilder builder = new StringBuilder();
            if (item.AllUsed)
            {
                row.Events = string.Empty;
            }
            else
            {
                if (item.IsInclusive == false)
                {
                    builder.Append("*");
                }

                foreach (EventsFilterComponentValue value in item.Values)
                {
                    if (value.IsUsed)
                    {
                        builder.AppendFormat("{0}|", value.ActionCode);
                    }
                }

                if (builder.Length > 0)
                {
                    row.Events = builder.ToString().Substring(0, builder.Length - 1);
                }
            }

            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);

            item.DataText = row.Events;
        }

        /// <summary>
        /// Splits the Events column on '|'. Any "*" prefix stays attached to the first code.
        /// </summary>
        internal string[] RetrieveEventsFilterItemForReport(long reportId)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(reportId);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }

            if (!row.IsEventsNull() && row.Events.Length > 0)
            {
                return row.Events.Split('|');
            }

            return new string[0];
        }


        #endregion EventsFilterItem Methods

        #region DateTimeFilterItem Methods (2)

        /// <summary>
        /// Writes the connection target, authentication flag and time range from the item. Stored
        /// credentials and all other columns are left as they were. The range type and unit enums
        /// are stored as ints and cast back on retrieval.
        /// </summary>
        internal void UpdateDateTimeFilterItem(AaDateTimeFilterItem item)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(item.ReportId);
            if (row == null)
            {
                throw new AuditingDataException(item.ReportId);
            }

            row.BeginDateTime = item.StartTime;
            row.DatabaseName = item.DatabaseInstance;
            row.EndDateTime = item.EndTime;
            row.IntegratedSecurity = item.AuthenticationMode == ReportSqlAuthenticationModeType.WindowsAuthentication;
            row.SqlServerInstance = item.DatabaseServer;
            row.TimeRangeType = (int)item.DateTimeType;
            row.TimeSpanUnit = (int)item.TimeIntervalUnit;
            row.TimeSpanValue = item.TimeInterval;

            row.AcceptChanges();

            _dataSet.WriteXml(_dataFilePath);

            item.DataText = row.Events;
        }

        /// <summary>
        /// Builds the item with a default for each unset column. A row with none set yields Windows
        /// authentication, empty server and database, the TimeInterval range type, an end of now, a
        /// start one day earlier, and an interval of 1 day.
        /// </summary>
        internal AaDateTimeFilterItem RetrieveDateTimeFilterItemForReport(long reportId)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(reportId);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }

            AaDateTimeFilterItem item = new AaDateTimeFilterItem(reportId);
            item.AuthenticationMode = row.IsIntegratedSecurityNull() ? ReportSqlAuthenticationModeType.WindowsAuthentication
                : row.IntegratedSecurity ? ReportSqlAuthenticationModeType.WindowsAuthentication : ReportSqlAuthenticationModeType.SqlServerAuthentication;
            item.DatabaseInstance = row.IsDatabaseNameNull() ? string.Empty : row.DatabaseName;
            item.DatabaseServer = row.IsSqlServerInstanceNull() ? string.Empty : row.SqlServerInstance;
            item.DateTimeType = row.IsTimeRangeTypeNull() ? DateTimeFilterType.TimeInterval : (DateTimeFilterType)row.TimeRangeType;
            item.EndTime = row.IsEndDateTimeNull() ? DateTime.Now : row.EndDateTime;
            // The default start is computed from EndTime, so EndTime has to be assigned first.
            item.StartTime = row.IsBeginDateTimeNull() ? item.EndTime.AddDays(-1) : row.BeginDateTime;
            item.TimeInterval = row.IsTimeSpanValueNull() ? 1 : row.TimeSpanValue;
            item.TimeIntervalUnit = row.IsTimeSpanUnitNull() ? DateTimeSpanUnit.Days : (DateTimeSpanUnit)row.TimeSpanUnit;
            item.UserID = !row.IsUsernameNull() ? row.Username : "";
            item.Password = !row.IsPasswordNull() ? row.Password : "";

            // Added to try and decrypt the password
            try
            {
                // Decrypt is attempted only on a non-empty stored password. On FormatException the
                // stored text already copied above is restored.
                if (!string.IsNullOrEmpty(row.Password))
                    item.Password = EncryptionServices.Decrypt(row.Password);
            }
            catch (System.FormatException)
            {
                item.Password = row.Password;
            }

            return item;
        }

        #endregion DateTimeFilterItem Methods

        #region DescriptionFilterItem Methods (2)

        /// <summary>
        /// The parsing of the stored text belongs to the item's FromData. A report with no stored
        /// descriptions passes an empty string.
        /// </summary>
        internal AaDescriptionFilterItem RetrieveDescriptionFilterItemForReport(long reportId)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(reportId);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }

            AaDescriptionFilterItem item = new AaDescriptionFilterItem(reportId);
            item.FromData(row.IsDescriptionsNull() ? string.Empty : row.Descriptions);

            return item;
        }

        /// <summary>
        /// The item serializes itself through ToData. This method only stores the result and saves
        /// the file.
        /// </summary>
        internal void UpdateDescriptionFilterItem(AaDescriptionFilterItem item)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(item.ReportId);
            if (row == null)
            {
                throw new AuditingDataException(item.ReportId);
            }

            row.Descriptions = item.ToData();
            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
        }

        #endregion DescriptionFilterItem Methods

        #region AffectedObjectTypeFilterItem Methods (3)

        /// <summary>
        /// Returns the distinct definition types except the literal 'Exclude', as an array typed as
        /// IEnumerable. A NULL type comes back as a null entry.
        /// </summary>
        internal IEnumerable<string> RetrieveAffectedObjectTypeFilterItemValues(string sqlServerInstance, String databaseName, string userName, string password, bool windowsAuthentication)
        {
            SqlConnectionStringBuilder connectionString = null;
            SqlConnection connection = null;
            string sql = string.Empty;
            SqlCommand command = null;
            SqlDataReader reader = null;
            List<string> types = new List<string>();

            try
            {
                connectionString = new SqlConnectionStringBuilder();
                connectionString.DataSource = sqlServerInstance;
                connectionString.InitialCatalog = databaseName;
                connectionString.UserID = userName;
                connectionString.Password = password;
                connectionString.IntegratedSecurity = windowsAuthentication;

                connection = new SqlConnection(connectionString.ConnectionString);
                connection.Open();

                sql = "SELECT DISTINCT DefinitionType FROM tblEventDefinition WHERE DefinitionType <> 'Exclude'";
                command = new SqlCommand(sql, connection);
                command.CommandTimeout = 0;

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    types.Add(reader["DefinitionType"] as string);
                }

                return types.ToArray();
            }
            finally
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Rebuilds the item from the stored text, or from an empty string when the column is null.
        /// </summary>
        internal AaAffectedObjectTypeFilterItem RetrieveAffectedObjectTypeFilterItemForReport(long reportId)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(reportId);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }

            AaAffectedObjectTypeFilterItem item = new AaAffectedObjectTypeFilterItem(reportId);
            item.FromData(row.IsAffectedObjectTypesNull() ? string.Empty : row.AffectedObjectTypes);

            return item;
        }

        /// <summary>
        /// Stores the item's own serialized form in AffectedObjectTypes and saves the file.
        /// </summary>
        internal void UpdateAffectedObjectTypeFilterItem(AaAffectedObjectTypeFilterItem item)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(item.ReportId);
            if (row == null)
            {
                throw new AuditingDataException(item.ReportId);
            }

            row.AffectedObjectTypes = item.ToData();
            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
        }

        #endregion AffectedObjectTypeFilterItem Methods

        #region AffectedObjectLocationFilterItem Methods (3)

        /// <summary>
        /// Reads every stored ParentOU property with its ID and value. The Guid cast requires the
        /// ID column to return a non-null uniqueidentifier, or the read throws.
        /// </summary>
        internal IEnumerable<AaAffectedObjectLocationFilterItemValue> RetrieveAffectedObjectLocationValues(string sqlServerInstance, string databaseName, string userName, string password, bool windowsAuthentication)
        {
            SqlConnectionStringBuilder connectionString = null;
            SqlConnection connection = null;
            string sql = string.Empty;
            SqlCommand command = null;
            SqlDataReader reader = null;
            List<AaAffectedObjectLocationFilterItemValue> locations = new List<AaAffectedObjectLocationFilterItemValue>();

            try
            {
                connectionString = new SqlConnectionStringBuilder();
                connectionString.DataSource = sqlServerInstance;
                connectionString.InitialCatalog = databaseName;
                connectionString.IntegratedSecurity = windowsAuthentication;
                connectionString.UserID = userName;
                connectionString.Password = password;

                connection = new SqlConnection(connectionString.ConnectionString);
                connection.Open();

                sql = "SELECT DistinctPropertyID, PropertyValue FROM tblDistinctProperty WHERE PropertyCode = 'ParentOU'";
                command = new SqlCommand(sql, connection);
                command.CommandTimeout = 0;

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    AaAffectedObjectLocationFilterItemValue location = new AaAffectedObjectLocationFilterItemValue((Guid)reader["DistinctPropertyID"]);
                    location.DistinguishedName = reader["PropertyValue"] as string;
                    locations.Add(location);
                }

                return locations.ToArray();
            }
            finally
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Unlike the other filter readers, this returns only the selected values parsed by the
        /// item, not the raw split text.
        /// </summary>
        internal IEnumerable<string> RetrieveAffectedObjectLocationFilterItemForReport(long reportId)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(reportId);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }

            AaAffectedObjectLocationFilterItem item = new AaAffectedObjectLocationFilterItem(reportId);
            item.FromData(row.IsAffectedObjectLocationsNull() ? string.Empty : row.AffectedObjectLocations);

            return item.SelectedValues;
        }

        /// <summary>
        /// Stores the item's serialized form in AffectedObjectLocations and saves the file.
        /// </summary>
        internal void UpdateAffectedObjectLocationFilterItem(AaAffectedObjectLocationFilterItem item)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(item.ReportId);
            if (row == null)
            {
                throw new AuditingDataException(item.ReportId);
            }

            row.AffectedObjectLocations = item.ToData();
            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
        }

        #endregion AffectedObjectLocationFilterItem Methods

        #region AaPreferences Methods (7)

        /// <summary>
        /// Relative to HKEY_LOCAL_MACHINE, as the registry readers below open it.
        /// </summary>
        internal string PreferencesRegistryKeyPath
        {
            get { return _preferencesRegistryKeyPath; }
        }

        internal string DbRegistryKeyPath
        {
            get { return _dbRegistryKeyPath; }
        }

        internal string RetrieveDefaultReportSqlServerInstance()
        {
            // The key is opened for reading only; a missing key or value yields an empty string.
            RegistryKey dbKey = Registry.LocalMachine.OpenSubKey(DbRegistryKeyPath);
            // A value stored with a non-string registry type makes the as-cast yield null. Callers
            // can therefore get null as well as an empty string.
            return null == dbKey ? string.Empty : dbKey.GetValue("ServerName", string.Empty) as string;
        }

        internal string RetrieveDefaultReportDatabaseName()
        {
            RegistryKey dbKey = Registry.LocalMachine.OpenSubKey(DbRegistryKeyPath);
            // Follows the same rules as the server name: a missing key or value gives empty, and a
            // non-string value gives null.
            return null == dbKey ? string.Empty : dbKey.GetValue("DatabaseName", string.Empty) as string;
        }

        internal string RetrieveDefaultReportDatabaseUsername()
        {
            // A constant empty string. No registry value is consulted.
            return string.Empty;
        }

        internal string RetrieveDefaultReportDatabasePassword()
        {
            // A constant empty string. No registry value is consulted.
            return string.Empty;
        }
        internal int RetrieveDefaultReportDatabaseTimeout()
        {
            // Reads Timeout as text. A missing key passes null to TryParse, and a missing value
            // passes an empty string.
            RegistryKey dbKey = Registry.LocalMachine.OpenSubKey(DbRegistryKeyPath);
            string strVal = null == dbKey ? null : dbKey.GetValue("Timeout", string.Empty) as string;
            int val = 15;
            if (!int.TryParse(strVal, out val))
            {
                // TryParse sets val to 0 when it fails, so 15 is restored here. "30" gives 30,
                // while a missing, non-numeric or non-string value gives 15.
                val = 15;
            }
            return val;
        }

        internal bool RetrieveDefaultReportDatabaseIntergratedSecurity()
        {
            // A constant true. No registry value is consulted.
            return true;
        }

        internal string RetrieveAaSharePath()
        {
            // Turns the stored host name into a UNC path on a fixed share. A missing key or value
            // gives an empty string, a non-string value gives null, and blank text gives empty. A
            // stored "srv01" yields "\\srv01\" followed by the fixed share name.
            RegistryKey key = Registry.LocalMachine.OpenSubKey(PreferencesRegistryKeyPath);
            string sharePathTemplate = null == key ? string.Empty : key.GetValue("PreferredShare", string.Empty) as string;
            if (sharePathTemplate == null)
            {
                return null;
            }
            if (sharePathTemplate.Trim().Length == 0)
            {
                return string.Empty;
            }
            return string.Format("\\\\{0}\\ActiveAdministrator", sharePathTemplate);
        }


        #endregion AaPreferences Methods

        #region EventCategoryFilterItem Methods (3)

        internal IEnumerable<string> RetrieveEventCategoryFilterItemValues(string sqlServerInstance, string databaseName, string userName, string password, bool windowsAuthentication)
        {
            SqlConnectionStringBuilder connectionString = null;
            SqlConnection connection = null;
            string sql = string.Empty;
            SqlCommand command = null;
            SqlDataReader reader = null;
            List<string> categories = new List<string>();

            try
            {
                connectionString = new SqlConnectionStringBuilder();
                connectionString.DataSource = sqlServerInstance;
                connectionString.InitialCatalog = databaseName;
                connectionString.IntegratedSecurity = windowsAuthentication;
                connectionString.UserID = userName;
                connectionString.Password = password;

                connection = new SqlConnection(connectionString.ConnectionString);
                connection.Open();

                // Lists each distinct category once. A NULL category becomes a null entry.
                sql = "SELECT DISTINCT EventCategory FROM tblEventDefinition";
                command = new SqlCommand(sql, connection);
                command.CommandTimeout = 0;

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    categories.Add(reader["EventCategory"] as string);
                }

                return categories.ToArray();
            }
            finally
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Same encoding as the other filters, except that every entry of SelectedValues is
        /// written, with no IsUsed check. Exclusive categories "A" and "B" become "*A|B".
        /// </summary>
        internal void UpdateEventCategoryFilterItem(AaEventCategoryFilterItem item)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(item.ReportId);
            if (row == null)
            {
                throw new AuditingDataException(item.ReportId);
            }
            StringBuilder data = new StringBuilder();
            if (item.AllUsed)
            {
                row.EventCategories = string.Empty;
            }
            else
            {
                if (item.IsInclusive == false)
                {
                    data.Append("*");
                }
                foreach (string value in item.SelectedValues)
                {
                    data.AppendFormat("{0}|", value);
                }
                if (data.Length > 0)
                {
                    row.EventCategories = data.ToString().Substring(0, data.Length - 1);
                }
            }
            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
            item.DataText = row.EventCategories;
        }

        internal string[] RetrieveEventCategoryFilterItemForReport(int reportId)
        {
            // Splits the EventCategories column on '|'. A leading "*" stays on the first entry,
            // and an empty column gives an empty array.
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(reportId);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }
            if (!row.IsEventCategoriesNull() && row.EventCategories.Length > 0)
            {
                return row.EventCategories.Split('|');
            }
            return new string[0];
        }

        #endregion

        #region EventIdFilterItem Methods (8)

        /// <summary>
        /// The int cast requires EventCode to come back as a non-null int. Each distinct code and
        /// log pair becomes one unselected value, so one code can appear once per log.
        /// </summary>
        internal IEnumerable<AaEventIdFilterItemValue> RetrieveEventIdFilterItemValues(string sqlServerInstance, string databaseName, int localeId, string userName, string password, bool windowsAuthentication)
        {
            SqlConnectionStringBuilder connectionString = null;
            SqlConnection connection = null;
            string sql = string.Empty;
            SqlCommand command = null;
            SqlDataReader reader = null;
            List<AaEventIdFilterItemValue> values = new List<AaEventIdFilterItemValue>();

            try
            {
                connectionString = new SqlConnectionStringBuilder();
                connectionString.DataSource = sqlServerInstance;
                connectionString.IntegratedSecurity = windowsAuthentication;
                connectionString.InitialCatalog = databaseName;
                connectionString.UserID = userName;
                connectionString.Password = password;

                connection = new SqlConnection(connectionString.ConnectionString);
                connection.Open();

                sql = "SELECT DISTINCT EventCode, LogName FROM tblEventDefinition";
                command = new SqlCommand(sql, connection);
                command.CommandTimeout = 0;

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    AaEventIdFilterItemValue value = new AaEventIdFilterItemValue((int)reader["EventCode"]);
                    value.LogName = reader["LogName"] as string;
                    value.IsUsed = false;
                    values.Add(value);
                }

                return values.ToArray();
            }
            finally
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Uses the same encoding as the users filter, storing the used values' EventId numbers.
        /// Exclusive IDs 4624 and 4625 become "*4624|4625".
        /// </summary>
        internal void UpdateEventIdFilterItem(AaEventIdFilterItem item)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(item.ReportId);
            if (row == null)
            {
                throw new AuditingDataException(item.ReportId);
            }

            StringBuilder builder = new StringBuilder();
            if (item.AllUsed)
            {
                row.EventIds = string.Empty;
            }
            else
            {
                if (item.IsInclusive == false)
                {
                    builder.Append("*");
                }

                foreach (AaEventIdFilterItemValue value in item.Values)
                {
                    if (value.IsUsed)
                    {
                        builder.AppendFormat("{0}|", value.EventId);
                    }
                }

                if (builder.Length > 0)
                {
                    row.EventIds = builder.ToString().Substring(0, builder.Length - 1);
                }
            }

            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);

            item.DataText = row.EventIds;
        }

        /// <summary>
        /// Returns the stored IDs as text. Any "*" prefix stays on the first entry, so callers must
        /// strip it before parsing numbers.
        /// </summary>
        internal string[] RetrieveEventIdFilterItemForReport(long reportId)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(reportId);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }

            if (!row.IsEventIdsNull() && row.EventIds.Length > 0)
            {
                return row.EventIds.Split('|');
            }

            return new string[0];
        }

        #endregion EventIdFilterItem Methods

        #region EventLogFilterItem Methods (3)

        internal IEnumerable<string> RetrieveEventLogFilterItemValues(string sqlServerInstance, string databaseName, string userName, string password, bool windowsAuthentication)
        {
            SqlConnectionStringBuilder connectionString = null;
            SqlConnection connection = null;
            string sql = string.Empty;
            SqlCommand command = null;
            SqlDataReader reader = null;
            List<string> logs = new List<string>();

            try
            {
                connectionString = new SqlConnectionStringBuilder();
                connectionString.DataSource = sqlServerInstance;
                connectionString.InitialCatalog = databaseName;
                connectionString.IntegratedSecurity = windowsAuthentication;
                connectionString.UserID = userName;
                connectionString.Password = password;

                connection = new SqlConnection(connectionString.ConnectionString);
                connection.Open();

                // Lists each distinct log name once. A NULL log name becomes a null entry.
                sql = "SELECT DISTINCT LogName FROM tblEventDefinition";
                command = new SqlCommand(sql, connection);
                command.CommandTimeout = 0;

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    logs.Add(reader["LogName"] as string);
                }

                return logs.ToArray();
            }
            finally
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Encodes SelectedValues without an IsUsed check, like the category filter. The result
        /// goes into EventLogs.
        /// </summary>
        internal void UpdateEventLogFilterItem(AaEventLogFilterItem item)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(item.ReportId);
            if (row == null)
            {
                throw new AuditingDataException(item.ReportId);
            }
            StringBuilder data = new StringBuilder();
            if (item.AllUsed)
            {
                row.EventLogs = string.Empty;
            }
            else
            {
                if (item.IsInclusive == false)
                {
                    data.Append("*");
                }
                foreach (string value in item.SelectedValues)
                {
                    data.AppendFormat("{0}|", value);
                }
                if (data.Length > 0)
                {
                    row.EventLogs = data.ToString().Substring(0, data.Length - 1);
                }
            }
            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
            item.DataText = row.EventLogs;
        }

        internal string[] RetrieveEventLogFilterItemForReport(int reportId)
        {
            // Splits the EventLogs column on '|'. Null or empty returns an empty array.
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(reportId);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }
            if (!row.IsEventLogsNull() && row.EventLogs.Length > 0)
            {
                return row.EventLogs.Split('|');
            }
            return new string[0];
        }
        #endregion

        #region EventTypeFilterItem Methods (3)

        internal IEnumerable<string> RetrieveEventTypeFilterItemValues(string sqlServerInstance, string databaseName, string userName, string password, bool windowsAuthentication)
        {
            SqlConnectionStringBuilder connectionString = null;
            SqlConnection connection = null;
            string sql = string.Empty;
            SqlCommand command = null;
            SqlDataReader reader = null;
            List<string> types = new List<string>();

            try
            {
                connectionString = new SqlConnectionStringBuilder();
                connectionString.DataSource = sqlServerInstance;
                connectionString.InitialCatalog = databaseName;
                connectionString.IntegratedSecurity = windowsAuthentication;
                connectionString.UserID = userName;
                connectionString.Password = password;

                connection = new SqlConnection(connectionString.ConnectionString);
                connection.Open();

                // Lists each distinct event type once. A NULL type becomes a null entry.
                sql = "SELECT DISTINCT EventType FROM tblEventDefinition";
                command = new SqlCommand(sql, connection);
                command.CommandTimeout = 0;

                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    types.Add(reader["EventType"] as string);
                }

                return types.ToArray();
            }
            finally
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// Encodes SelectedValues with the optional "*" prefix and '|' separators into EventTypes,
        /// then echoes the stored text to DataText.
        /// </summary>
        internal void UpdateEventTypeFilterItem(AaEventTypeFilterItem item)
        {
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(item.ReportId);
            if (row == null)
            {
                throw new AuditingDataException(item.ReportId);
            }
            StringBuilder data = new StringBuilder();
            if (item.AllUsed)
            {
                row.EventTypes = string.Empty;
            }
            else
            {
                if (item.IsInclusive == false)
                {
                    data.Append("*");
                }
                foreach (string value in item.SelectedValues)
                {
                    data.AppendFormat("{0}|", value);
                }
                if (data.Length > 0)
                {
                    row.EventTypes = data.ToString().Substring(0, data.Length - 1);
                }
            }
            row.AcceptChanges();
            _dataSet.WriteXml(_dataFilePath);
            item.DataText = row.EventTypes;
        }

        internal string[] RetrieveEventTypeFilterItemForReport(long reportId)
        {
            // Splits the EventTypes column on '|'. A leading "*" is kept, and an empty or null
            // column gives an empty array.
            AuditingDataSet.ReportsRow row = _dataSet.Reports.FindByID(reportId);
            if (row == null)
            {
                throw new AuditingDataException(reportId);
            }
            if (!row.IsEventTypesNull() && row.EventTypes.Length > 0)
            {
                return row.EventTypes.Split('|');
            }
            return new string[0];
        }
        #endregion


        #endregion Methods

    }

    #region AuditingDataException Class

    /// <summary>
    /// Raised by AuditingData whenever a report or schedule row cannot be found. The Serializable
    /// attribute together with the protected constructor lets the exception be serialized and
    /// rebuilt.
    /// </summary>
    [global::System.Serializable]
    class AuditingDataException : ApplicationException
    {
        #region Constructors (5)

        internal AuditingDataException()
            : base()
        {
        }

        internal AuditingDataException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Puts the ID into a fixed message, so ID 7 gives "Auditing data (7) can not be found."
        /// </summary>
        internal AuditingDataException(long id)
            : base("Auditing data (" + id + ") can not be found.")
        {
        }

        /// <summary>
        /// Same message as the ID-only form, with the inner exception kept as the cause.
        /// </summary>
        internal AuditingDataException(long id, System.Exception inner)
            : base("Auditing data (" + id + ") can not be found.", inner)
        {
        }

        /// <summary>
        /// Used only when the exception is deserialized. It restores the message and inner
        /// exception from the serialized data.
        /// </summary>
        protected AuditingDataException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Constructors
    }

    #endregion AuditingDataException Class
}
