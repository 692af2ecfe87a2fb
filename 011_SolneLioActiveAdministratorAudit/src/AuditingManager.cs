/*
 * Manages audit reports as a lazily created singleton built on AuditReportingManager. It keeps an
 * in-memory list of AaReport objects alongside the AuditingData store through create, copy, update
 * and delete, and it tracks a current report whose replacement raises events before and after. The
 * first read of Reports builds a ReportCollection that clears and reloads that list from the
 * store; ReportCollection then enumerates the same list directly. Display preferences live in the
 * CurrentUser registry hive, SMTP sender, host and port in LocalMachine, and SMTP credentials go
 * through WinAPI private-data calls keyed by host name. SendEmail reads all of these to build and
 * send one message.
 */
using System;
using System.Collections.Generic;
using SolneLio.Common.AuditReporting;
using System.Collections;
using Microsoft.Win32;
using System.Net;
using System.Net.Mail;
using System.Globalization;
using SolneLio.FSA.Win32.Interop;

namespace SolneLio.Active_Administrator.Auditing
{
    public class AuditingManager : AuditReportingManager
    {
        /// <summary>
        /// Backing field for Instance; stays null until Instance is first read.
        /// </summary>
        private static AuditingManager instance;
        /// <summary>
        /// May be null; the CurrentReport setter accepts null and still raises both events.
        /// </summary>
        private AaReport _currentReport;
        /// <summary>
        /// Shared with the nested ReportCollection, which clears, fills and enumerates this same
        /// list rather than keeping its own copy.
        /// </summary>
        private List<AaReport> _reportList = new List<AaReport>();
        private string _applicationPath = string.Empty;
        /// <summary>
        /// Relative path used under both CurrentUser (display preferences) and LocalMachine (SMTP
        /// host, sender and port).
        /// </summary>
        private string _appRegistryKeyPath = @"Software\SolneLio Corporation\Active Administrator\Preferences";
        /// <summary>
        /// Value name read and written by ConfirmFilterDelete; the stored value is returned as it
        /// is, with no inversion.
        /// </summary>
        private string _removeFilterCheckValueName = "DontShowFilterRemoveConfirmation";
        private string _eventTimeZoneDisplayName = "DisplayEventsInLocalTime";
        /// <summary>
        /// Starts true and is only read or written through IsDbAvailable.
        /// </summary>
        private bool _isDbAvailable = true;

        public static AuditingManager Instance
        {
            get
            {
                // Created on first access; later reads return the same object.
                if (instance == null)
                {
                    instance = new AuditingManager();
                }
                return instance;
            }
        }

        public AaReport CurrentReport
        {
            get
            {
                return _currentReport;
            }
            set
            {
                // Raised with the incoming report while _currentReport still holds the old one, so
                // handlers can compare the two.
                OnCurrentReportChanging(value);
                _currentReport = value;

                // load the filter correlation data 
                if (null != _currentReport)
                {
                    foreach (FilterComponent filter in _currentReport.FilterComponents)
                    {
                        // A failure retrieving one filter is swallowed, so the remaining filters
                        // still load and CurrentReportChanged is still raised.
                        try
                        {
                            filter.Retrieve();
                        }
                        catch
                        {
                        }
                    }
                }

                // Raised after every assignment, including an assignment of null or of the same
                // report.
                OnCurrentReportChanged();
            }
        }

        public event Action<AaReport> CurrentReportChanging;
        protected void OnCurrentReportChanging(AaReport theReport)
        {
            // Copying the delegate to a local means a subscriber removed between the null check
            // and the call cannot cause a null invocation.
            Action<AaReport> handler = CurrentReportChanging;
            if (handler != null) handler(theReport);
        }

        public event Action<AuditingManager> CurrentReportChanged;
        protected void OnCurrentReportChanged()
        {
            Action<AuditingManager> handler = CurrentReportChanged;
            if (handler != null) handler(this);
        }

        /// <summary>
        /// Built on the first read of Reports and then cached, so the reload from the store happens
        /// once per manager.
        /// </summary>
        private ReportCollection _reportCollection;

        /// <summary>
        /// Gets the report collection.
        /// </summary>
        /// <value>The report collection.</value>
        public ReportCollection Reports
        {
            get
            {
                if (_reportCollection == null)
                {
                    // The constructor clears _reportList and refills it from AuditingData,
                    // replacing anything added to the list before this point.
                    _reportCollection = new ReportCollection(this);
                }
                return _reportCollection;
            }
        }

        public string ApplicationPath
        {
            get { return _applicationPath; }
            set { _applicationPath = value; }
        }

        public string AppRegistryKeyPath
        {
            get
            {
                return _appRegistryKeyPath;
            }
        }

        public string RemoveFilterCheckValueName
        {
            get
            {
                return _removeFilterCheckValueName;
            }
        }

        public string EventTimeZoneDisplayName
        {
            get
            {
                return _eventTimeZoneDisplayName;
            }
        }

        public bool ConfirmFilterDelete
        {
            get
            {
                // CreateSubKey opens the key or creates it, so the getter also works when the key
                // is missing; a missing value reads as false.
                RegistryKey key = Registry.CurrentUser.CreateSubKey(AppRegistryKeyPath);
                // A bool passed to SetValue is stored as its string form, "True" or "False", which
                // Convert.ToBoolean parses back.
                return Convert.ToBoolean(key.GetValue(RemoveFilterCheckValueName, false));
            }
            set
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(AppRegistryKeyPath);
                key.SetValue(RemoveFilterCheckValueName, value);
            }
        }

        public bool DisplayEventsInLocalTime
        {
            get
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(AppRegistryKeyPath);
                // Defaults to true when the value has never been written, so events show in local
                // time until the user turns it off.
                return Convert.ToBoolean(key.GetValue(EventTimeZoneDisplayName, true));
            }
            set
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(AppRegistryKeyPath);
                key.SetValue(EventTimeZoneDisplayName, value);
            }
        }

        public string DefaultReportSqlInstance
        {
            get
            {
                // These default database settings are fetched from AuditingData on every access;
                // nothing is cached here.
                return AuditingData.Instance.RetrieveDefaultReportSqlServerInstance();
            }
        }

        public string DefaultReportDatabaseName
        {
            get
            {
                return AuditingData.Instance.RetrieveDefaultReportDatabaseName();
            }
        }

        public string DefaultReportDatabaseUserName
        {
            get
            {
                return AuditingData.Instance.RetrieveDefaultReportDatabaseUsername();
            }
        }

        public string DefaultReportDatabasePassword
        {
            get
            {
                return AuditingData.Instance.RetrieveDefaultReportDatabasePassword();
            }
        }

        public bool DefaultReportDatabaseIntergratedSecurity
        {
            get
            {
                return AuditingData.Instance.RetrieveDefaultReportDatabaseIntergratedSecurity();
            }
        }

        public int DefaultReportDatabaseTimeout
        {
            get
            {
                return AuditingData.Instance.RetrieveDefaultReportDatabaseTimeout();
            }
        }

        public string AaSharePath
        {
            get
            {
                return AuditingData.Instance.RetrieveAaSharePath();
            }
        }

        /// <summary>
        /// Creates a new report based on the specified information.
        /// </summary>
        /// <param name="reportName"></param>
        /// <param name="sqlServerInstance"></param>
        /// <param name="databaseName"></param>
        /// <returns></returns>
        public override Report CreateNewReport(String reportName, String sqlServerInstance, String databaseName)
        {
            // The report from the store is added to the in-memory list and announced before it is
            // returned, so copy and delete can find it by ID without a reload.
            AaReport newReport = AuditingData.Instance.CreateReport(reportName, sqlServerInstance, databaseName);
            _reportList.Add(newReport);
            OnNewReportCreated(newReport);
            return newReport;
        }

        /// <summary>
        /// Creates a new report based on the specified information.
        /// </summary>
        /// <param name="reportName"></param>
        /// <param name="sqlServerInstance"></param>
        /// <param name="databaseName"></param>
        /// <param name="authenticationMode"></param>
        /// <param name="userName"></param>
        /// <param name="password"></param>
        /// <param name="timeout"></param>
        /// <returns></returns>
        public override Report CreateNewReport(String reportName, String sqlServerInstance, String databaseName,
            ReportSqlAuthenticationModeType authenticationMode, String userName, String password, int timeout)
        {
            // Same as the three-argument overload, but passes explicit authentication mode,
            // credentials and timeout through to the store.
            AaReport newReport = AuditingData.Instance.CreateReport(reportName, sqlServerInstance, databaseName, authenticationMode,
                                     userName, password, timeout);
            _reportList.Add(newReport);
            OnNewReportCreated(newReport);
            return newReport;
        }

        public AaReport CreateCopyReport(long sourceReportId, string reportName)
        {
            // Searches only the in-memory list, so a source ID that is not loaded there gives null
            // even if the store has it.
            foreach (var report in _reportList)
            {
                if (report.ID == sourceReportId)
                {
                    // The copy is created with the source's connection settings and the new name;
                    // CopyFrom then brings over the rest of the source's contents.
                    AaReport copiedReport = AuditingData.Instance.CreateReport(reportName, report.DatabaseServer, report.DatabaseInstance,
                        report.AuthenticationMode, report.UserName, report.Password, report.Timeout);
                    copiedReport.CopyFrom(report as AaReport);

                    // update all the filters benefit of having the reference to the report objects
                    foreach (FilterComponent filter in copiedReport.FilterComponents)
                    {
                        filter.Update();
                    }

                    // Copy the schedule information
                    if (null != copiedReport.Schedule)
                    {
                        // Re-creates the copied schedule for the new report using ApplicationPath,
                        // which is empty unless a caller has set it.
                        copiedReport.CreateSchedule(copiedReport.Schedule, this.ApplicationPath);
                    }

                    _reportList.Add(copiedReport);
                    OnNewReportCreated(copiedReport);

                    return copiedReport;
                }
            }
            // Reached when no loaded report has sourceReportId.
            return null;
        }
        /// <summary>
        /// Creates a report schedule.
        /// </summary>
        /// <param name="reportId">The report id.</param>
        /// <param name="reportSchedule">The report schedule.</param>
        /// <returns></returns>
        public override bool CreateReportSchedule(long reportId, ReportSchedule reportSchedule, string appStartupPath)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override System.Globalization.CultureInfo CurrentCulture
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// Deletes the specified report.
        /// </summary>
        /// <param name="report">The report.</param>
        public override void DeleteReport(Report report)
        {
            // First Delete the schedule
            if (null != report.Schedule)
            {
                // The schedule is removed before the store record, so it is not left behind for a
                // report that no longer exists.
                report.DeleteSchedule();
            }

            AuditingData.Instance.DeleteReport(report.ID);
            // Removes only the first entry with a matching ID; the break is needed because
            // continuing a foreach after changing the list throws.
            foreach (AaReport rpt in _reportList)
            {
                if (rpt.ID == report.ID)
                {
                    _reportList.Remove(rpt);
                    break;
                }
            }
        }

        /// <summary>
        /// Deletes the report schedule.
        /// </summary>
        /// <param name="reportId">The report id.</param>
        public override void DeleteReportSchedule(long reportId)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool ReportAlreadyExists(string name)
        {
            // Reading Reports here triggers the one-time load if it has not happened yet. Names
            // compare without case under the current culture, so "Weekly" matches "WEEKLY".
            foreach (AaReport rpt in Reports)
            {
                if (rpt.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        public override string SMTPFromEmail
        {
            get
            {
                // SMTP settings live under LocalMachine and are shared by every user of the
                // machine, unlike the per-user preferences under CurrentUser. OpenSubKey opens
                // the key for reading; a missing key reads as an empty string.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(AppRegistryKeyPath);
                return null == key ? string.Empty : (key.GetValue("SMTPFromEmail", string.Empty)) as string;
            }
            set
            {
                // Writes under LocalMachine, so the setter needs write access to that hive. Null
                // is stored as an empty string so the getter reads "" rather than a missing value.
                RegistryKey key = Registry.LocalMachine.CreateSubKey(AppRegistryKeyPath);
                if (null == value)
                {
                    key.SetValue("SMTPFromEmail", string.Empty);
                }
                else
                {
                    key.SetValue("SMTPFromEmail", value);
                }
            }
        }

        public override string SMTPHost
        {
            get
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(AppRegistryKeyPath);
                return null == key ? string.Empty : (key.GetValue("SMTPHost", string.Empty)) as string;
            }
            set
            {
                // Same storage rule as SMTPFromEmail: a null host is written as an empty string
                // under LocalMachine.
                RegistryKey key = Registry.LocalMachine.CreateSubKey(AppRegistryKeyPath);
                if (null == value)
                {
                    key.SetValue("SMTPHost", string.Empty);
                }
                else
                {
                    key.SetValue("SMTPHost", value);
                }
            }
        }
        /// <summary>
        /// Gets or sets the SMTP port.
        /// </summary>
        /// <value>The SMTP port.</value>
        public int SmtpPort
        {
            get
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(AppRegistryKeyPath);
                // Falls back to port 25 when the key or value is missing; an int passed to
                // SetValue is stored as a DWORD, which unboxes back to int.
                return null == key ? 25 : (int)(key.GetValue("SMTPPort", 25));
            }
            set
            {
                RegistryKey key = Registry.LocalMachine.CreateSubKey(AppRegistryKeyPath);
                key.SetValue("SMTPPort", value);
            }
        }

        /// <summary>
        /// Gets or sets the email user name.
        /// </summary>
        /// <value>The email user name.</value>
        public string EmailUserName
        {
            get
            {
                // The user name is held through WinAPI private-data storage keyed by this
                // machine's host name, not in the registry.
                return WinAPI.RetrievePrivateData(Dns.GetHostName(), "SMTPUserName");
            }
            set
            {
                if (null == value)
                {
                    // Null is stored as an empty string, which SendEmail treats as no user name
                    // and sends without credentials.
                    WinAPI.StorePrivateData(Dns.GetHostName(), "SMTPUserName", string.Empty);
                }
                else
                {
                    WinAPI.StorePrivateData(Dns.GetHostName(), "SMTPUserName", value);
                }
            }
        }

        public string EmailPassword
        {
            get
            {
                // Read with the same host-name key as the user name but under a different entry
                // name.
                return WinAPI.RetrievePrivateData(Dns.GetHostName(), "AASMTPPassword");
            }
            set
            {
                if (null == value)
                {
                    WinAPI.StorePrivateData(Dns.GetHostName(), "AASMTPPassword", string.Empty);
                }
                else
                {
                    WinAPI.StorePrivateData(Dns.GetHostName(), "AASMTPPassword", value);
                }
            }
        }

        /// <summary>
        /// Updates the existing report with the specified schedule.
        /// </summary>
        /// <param name="reportId">The report id.</param>
        /// <param name="newSchedule">The new schedule.</param>
        public override void UpdateReport(long reportId, ReportSchedule newSchedule, string appStartupPath)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Updates the existing report with the new sql server and sql server settings for the database.
        /// </summary>
        /// <param name="reportId">The report id.</param>
        /// <param name="dbSettings">The db settings.</param>
        public override void UpdateReport(long reportId, ReportDatabaseSettings dbSettings)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Updates the existing report with a new name.
        /// </summary>
        /// <param name="reportId">The report id.</param>
        /// <param name="newName">The new name.</param>
        public override void UpdateReport(long reportId, string newName)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public void UpdateReport(AaReport report)
        {
            // Saves to the store and then raises CurrentReportChanged whether or not this report
            // is the current one; _reportList is not touched.
            AuditingData.Instance.UpdateReport(report);
            this.OnCurrentReportChanged();
        }

        public event Action<AaReport> NewReportCreated;
        protected void OnNewReportCreated(AaReport newReport)
        {
            Action<AaReport> handler = NewReportCreated;
            // Raised by both CreateNewReport overloads and by CreateCopyReport after the report is
            // already in _reportList.
            if (handler != null) handler(newReport);
        }

        #region Email

        public void SendEmail(string toEmail, string msgSubject, string msgBody)
        {
            // Delegates with a null attachment path, so no attachment is added.
            this.SendEmail(toEmail, null, msgSubject, msgBody);
        }

        /// <summary>
        /// Sends the email.
        /// </summary>
        /// <param name="toEmail">The to email.</param>
        /// <param name="attachmentPath">The attachment path.</param>
        /// <param name="msgSubject">The MSG subject.</param>
        /// <param name="msgBody">The MSG body.</param>
        public void SendEmail(string toEmail, string attachmentPath, string msgSubject, string msgBody)
        {
            // The recipient, sender and host are all checked before any message is built, so bad
            // settings fail before anything is sent. For example, "  " as toEmail throws
            // ArgumentException.
            if (null == toEmail)
            {
                throw new ArgumentNullException("toEmail");
            }

            if (toEmail.Trim().Length == 0)
            {
                throw new ArgumentException("toEmail must have a value");
            }

            // Each use of SMTPFromEmail or SMTPHost reads the registry again, so changes made
            // elsewhere take effect on the next call.
            if (null == SMTPFromEmail || SMTPFromEmail.Trim().Length == 0)
            {
                throw new InvalidOperationException("SMTP From Email must have a value");
            }

            if (null == SMTPHost || SMTPHost.Trim().Length == 0)
            {
                throw new InvalidOperationException("SMTP Host must have a value");
            }

            // Disposing the message also disposes its attachments, which releases the attachment
            // file once sending ends or fails.
            using (MailMessage message = new MailMessage())
            {
            message.From = new MailAddress(SMTPFromEmail);
            message.To.Add(new MailAddress(toEmail));
            message.Subject = msgSubject;
            message.Body = msgBody;

            // Only null skips the attachment; any other value is passed to Attachment as a file
            // path.
            if (null != attachmentPath)
            {
                message.Attachments.Add(new Attachment(attachmentPath));
            }

            SmtpClient client = new SmtpClient();
            client.Host = SMTPHost;

            client.Port = SmtpPort;
            // Credentials are set only for a non-blank user name, which is trimmed; the password
            // is used exactly as stored.
            if (null != EmailUserName && !EmailUserName.Trim().Equals(string.Empty))
            {
                client.Credentials = new NetworkCredential(EmailUserName.Trim(), EmailPassword);
            }
            // Sends synchronously; SMTP and network errors propagate to the caller.
            client.Send(message);
            }
        }

        #endregion

        /// <summary>
        /// Applies the same sender and host checks as SendEmail but returns false instead of
        /// throwing; recipient and credentials are not checked.
        /// </summary>
        public bool CanSendEmail
        {
            get
            {
                if (null == SMTPFromEmail || SMTPFromEmail.Trim().Length == 0)
                {
                    return false;
                }

                if (null == SMTPHost || SMTPHost.Trim().Length == 0)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is db available.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is db available; otherwise, <c>false</c>.
        /// </value>
        public bool IsDbAvailable
        {
            get
            {
                // A plain flag with no link to any database check in this class.
                return _isDbAvailable;
            }
            set
            {
                _isDbAvailable = value;
            }
        }

        /// <summary>
        /// Represents a report collection in Reporting
        /// </summary>
        public class ReportCollection : IEnumerable<AaReport>
        {
            /// <summary>
            /// Owning manager whose _reportList this collection reads and fills.
            /// </summary>
            private AuditingManager _auditingManager;

            /// <summary>
            /// Initializes a new instance of the <see cref="ReportCollection"/> class.
            /// </summary>
            /// <param name="auditingManager">The <see cref="AuditingManager"/> associated with this <see cref="ReportCollection"/>.</param>
            public ReportCollection(AuditingManager auditingManager)
            {
                // Rejected before the shared list is cleared, so a null argument leaves the list
                // unchanged.
                if (null == auditingManager)
                {
                    throw new ArgumentNullException("auditingManager");
                }

                _auditingManager = auditingManager;
                // Clearing first means the list matches RetrieveReports exactly; reports added
                // before this point stay only if the store returns them.
                _auditingManager._reportList.Clear();
                // Retrieve all the reports present in the database
                AaReport[] reports = AuditingData.Instance.RetrieveReports();
                foreach (AaReport rpt in reports)
                {
                    _auditingManager._reportList.Add(rpt);
                }
            }

            /// <summary>
            /// Checks whether a report with the given name exists in the report collection
            /// </summary>
            /// <param name="name">Name of the report</param>
            /// <returns>True if a report with the given name exists in the report collection, otherwise false</returns>
            public bool ContainsName(String name)
            {
                // Unlike ReportAlreadyExists, this validates its argument, throwing on null or
                // blank names, and reads the list directly without triggering a load.
                if (null == name)
                {
                    throw new ArgumentNullException("name");
                }
                if (name.Trim().Length == 0)
                {
                    throw new ArgumentException("Length of name must be greater than 0.");
                }

                foreach (AaReport rpt in _auditingManager._reportList)
                {
                    // Compares without case under the current culture, matching
                    // ReportAlreadyExists.
                    if (rpt.Name.Equals(name, StringComparison.CurrentCultureIgnoreCase))
                    {
                        return true;
                    }
                }
                return false;
            }

            #region IEnumerable Members

            // Note: Implementation of the GetEnumerator method is required by the IEnumerable
            // interface. The foreach statement uses the GetEnumerator method to get an
            // enumerator for the ReportCollection class.
            /// <summary>
            /// Gets an enumerator
            /// <returns>An <see cref="System.Collections.IEnumerator"/></returns>
            /// </summary>
            System.Collections.Generic.IEnumerator<AaReport> System.Collections.Generic.IEnumerable<AaReport>.GetEnumerator()
            {
                // Returns the live list's enumerator, so creating, copying or deleting a report
                // while iterating Reports makes the next step of the loop throw.
                return _auditingManager._reportList.GetEnumerator();
            }

            /// <summary>
            /// Gets an enumerator
            /// <returns>An <see cref="System.Collections.IEnumerator"/></returns>
            /// </summary>
            IEnumerator System.Collections.IEnumerable.GetEnumerator()
            {
                // Non-generic form for the older IEnumerable interface, returning the same live
                // enumerator.
                return _auditingManager._reportList.GetEnumerator();
            }

            #endregion
        }
    }
}
