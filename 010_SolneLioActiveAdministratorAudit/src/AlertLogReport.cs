using System;
using System.Globalization;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

// Import the required ActiveReports namespaces
using DataDynamics.ActiveReports;
using DataDynamics.ActiveReports.Document;
// Import the required AuditReporting namespace
using SolneLio.Common.AuditReporting;
using Microsoft.Win32;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// Alert Log report.
    /// </summary>
    public partial class AlertLogReport : ActiveReport
    {
        private AaReport _report;

        private SqlConnection _connection;
        private IDataReader _dataReader;

        private bool _alternateRow;

        /// <summary>
        /// Set in DataInitialize and read later by the header summary and ResultCount.
        /// </summary>
        private int _totalEventCount;
        private bool _scheduled;

        /// <summary>
        /// Gets the number of results in the report.
        /// </summary>
        public int ResultCount
        {
            get
            {
                return _totalEventCount;
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AlertLogReport"/> without an <see cref="AaReport"/>.
        /// </summary>
        public AlertLogReport()
            : this(null)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AlertLogReport"/> with an <see cref="AaReport"/>.
        /// </summary>
        /// <param name="report"><see cref="AaReport"/> to load data from.</param>
        public AlertLogReport(AaReport report)
            : this(report, false)
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="AlertLogReport"/> with an <see cref="AaReport"/>.
        /// </summary>
        /// <param name="report"><see cref="AaReport"/> to load data from.</param>
        /// <param name="scheduled">If report is being shown from a scheduled source</param>
        public AlertLogReport(AaReport report, bool scheduled)
        {
            InitializeReport();

            _report = report;
            _alternateRow = false;
            _totalEventCount = 0;
            _scheduled = scheduled;
        }

        #region ActiveReports Events
        /// <summary>
        /// Loads all data and database connection here.
        /// </summary>
        /// <param name="sender">Active Reports</param>
        /// <param name="eArgs">Event Arguments</param>
        private void AlertLogReport_DataInitialize(object sender, EventArgs eArgs)
        {
            // These names must match the DataField bindings in the loaded layout. A field missing
            // here would leave its bound box empty.
            Fields.Add("TimeGenerated");
            Fields.Add("Server");
            Fields.Add("Account");
            Fields.Add("Details");
            Fields.Add("DateRange");
            Fields.Add("Users");
            Fields.Add("Events");
            Fields.Add("Servers");
            Fields.Add("DescriptionMask");
            Fields.Add("EventIds");
            Fields.Add("AffectedObjectLocations");
            Fields.Add("AffectedObjectTypes");
            Fields.Add("EventTypes");
            Fields.Add("Attr");
            Fields.Add("ChangeType");
            Fields.Add("ChangeValue");
            Fields.Add("AlertLogID");

            // A scheduled run rebuilds the window so it ends now and reaches back one schedule
            // period. Frequently (every few minutes) goes back Schedule.Minutes (for example 30
            // gives EndTime minus 30 minutes), Daily one day, Weekly seven days, and Periodically
            // (Hourly, every few hours) Schedule.Hours. Any other frequency keeps the stored
            // StartTime.
            if (_scheduled)
            {
                _report.DateTimeFilter.DateTimeType = DateTimeFilterType.RelativeTime;
                _report.DateTimeFilter.EndTime = DateTime.Now;

                switch (_report.Schedule.Frequency)
                {
                    case ReportScheduleFrequencyType.IntervalInMinutes:
                        _report.DateTimeFilter.StartTime = _report.DateTimeFilter.EndTime.AddMinutes(Convert.ToInt32(_report.Schedule.Minutes) * -1);
                        break;
                    case ReportScheduleFrequencyType.Daily:
                        _report.DateTimeFilter.StartTime = _report.DateTimeFilter.EndTime.AddDays(-1);
                        break;
                    case ReportScheduleFrequencyType.Weekly:
                        _report.DateTimeFilter.StartTime = _report.DateTimeFilter.EndTime.AddDays(-7);
                        break;
                    case ReportScheduleFrequencyType.Periodically:
                        _report.DateTimeFilter.StartTime = _report.DateTimeFilter.EndTime.AddHours(_report.Schedule.Hours * -1);
                        break;
                }
            }

            // These read the filters only after the scheduled window is set, so any text
            // DateTimeFilter builds from its times sees the new values.
            Fields["DateRange"].Value = _report.DateTimeFilter.Text;
            Fields["Users"].Value = _report.UsersFilter.Text;
            Fields["Events"].Value = _report.EventsFilter.Text;
            Fields["Servers"].Value = _report.ServersFilter.Text;
            Fields["DescriptionMask"].Value = _report.DescriptionFilter.Text;
            Fields["EventIds"].Value = _report.EventIdFilter.Text;
            Fields["AffectedObjectLocations"].Value = _report.AffectedObjectLocationFilter.Text;
            Fields["AffectedObjectTypes"].Value = _report.AffectedObjectTypeFilter.Text;
            Fields["EventTypes"].Value = _report.EventTypeFilter.Text;

            SqlConnectionStringBuilder databaseConnection = null;

            IDbCommand command;

            databaseConnection = new SqlConnectionStringBuilder();

            databaseConnection.DataSource = _report.DatabaseServer;
            databaseConnection.InitialCatalog = _report.DatabaseInstance;
            if (_report.AuthenticationMode == ReportSqlAuthenticationModeType.WindowsAuthentication)
            {
                databaseConnection.IntegratedSecurity = true;
            }
            else
            {
                databaseConnection.IntegratedSecurity = false;
                databaseConnection.UserID = _report.UserName;
                try
                {
                    // A password that Decrypt rejects with FormatException is used as stored.
                    databaseConnection.Password = EncryptionServices.Decrypt(_report.Password);
                }
                catch (System.FormatException)
                {
                    databaseConnection.Password = _report.Password;
                }
            }
            _connection = new SqlConnection(databaseConnection.ConnectionString);

            // The count runs first so the header summary and ResultCount have their value before
            // any rows are fetched.
            _connection.Open();
            command = _report.ReportFilter.GetResultsCountCommand();
            command.Connection = _connection;
            // In ADO.NET a timeout of 0 means the command waits with no limit.
            command.CommandTimeout = 0;

            // The cast unboxes, so the count query must return an int; other numeric types are not
            // converted.
            _totalEventCount = (int)command.ExecuteScalar();

            // With no results, the Label3 and Label4 captions in the alert and attribute headers
            // are hidden.
            if (_totalEventCount == 0)
            {
                Label3.Visible = false;
                Label4.Visible = false;
            }
            command = _report.ReportFilter.GetBeforeAndAfterSqlCommand(0, _report.ColumnSort);
            command.Connection = _connection;
            command.CommandTimeout = 0;

            // The reader stays open across FetchData calls and needs the connection kept open
            // until Read returns false.
            _dataReader = command.ExecuteReader();
        }

        /// <summary>
        /// This is the report's FetchData event. It fires when a new line of data is required by
        /// the report. Here the fields are filled with data, and 'eArgs.EOF' is set to true once
        /// the end of the data has been reached.
        /// </summary>
        /// <param name="sender">Alert Log Report</param>
        /// <param name="eArgs">Event Arguments</param>
        private void AlertLogReport_FetchData(object sender, ActiveReport.FetchEventArgs eArgs)
        {
            // Closing the connection here is what ends it on a normal run. Returning before the
            // field reads keeps the exhausted reader from being touched.
            eArgs.EOF = !_dataReader.Read();
            if (eArgs.EOF)
            {
                _connection.Close();
                return;
            }

            DateTime timeGenerated;
            string format = string.Empty;
            DateTimeFormatInfo dateTimeFormat = CultureInfo.CurrentCulture.DateTimeFormat;
            if (AuditingManager.Instance.DisplayEventsInLocalTime)
            {
                // DateTime.ToLocalTime treats an Unspecified kind as UTC, so the stored time is
                // taken to be UTC. The other branch shows it unconverted with a "(UTC)" suffix.
                timeGenerated = ((DateTime)_dataReader["TimeGenerated"]).ToLocalTime();
                format = string.Format("{0} {1}", dateTimeFormat.ShortDatePattern, dateTimeFormat.ShortTimePattern);
            }
            else
            {
                timeGenerated = (DateTime)_dataReader["TimeGenerated"];
                format = string.Format("{0} {1} (UTC)", dateTimeFormat.ShortDatePattern, dateTimeFormat.ShortTimePattern);
            }

            Fields["TimeGenerated"].Value = timeGenerated.ToString(format);
            Fields["Server"].Value = _dataReader["ComputerName"];
            Fields["Account"].Value = _dataReader["AccountDisplayName"];
            Fields["Details"].Value = _dataReader["ActionText"];
            Fields["Attr"].Value = _dataReader["Attr"];
            Fields["ChangeType"].Value = _dataReader["ChangeType"];
            Fields["ChangeValue"].Value = _dataReader["ChangeValue"];
            Fields["AlertLogID"].Value = _dataReader["AlertLogID"];
        }

        /// <summary>
        /// This event fires each time the report prepares a detail line ready for viewing. Here you
        /// can determine whether a particular detail line should be drawn or suppressed based on
        /// conditional logic.
        /// </summary>
        /// <param name="sender">Alert Log Report</param>
        /// <param name="eArgs">Event Arguments</param>
        private void Detail_Format(object sender, EventArgs eArgs)
        {
        }

        /// <summary>
        /// This event fires each time the report prepares a Page Footer line ready for viewing. Use
        /// this event to display a message specific to a particular page, for example "Continued
        /// from page 1."
        /// </summary>
        /// <param name="sender">Alert Log Report</param>
        /// <param name="eArgs">Event Arguments</param>
        private void PageFooter_Format(object sender, EventArgs eArgs)
        {
            // A missing HideReportCompanyInfo value counts as 0 and shows the company labels. Any
            // nonzero value hides them. The cast needs a DWORD value. This runs for every page.
            RegistryKey aaSettings = Registry.LocalMachine.OpenSubKey("SOFTWARE\\SolneLio Corporation\\Active Administrator\\Settings", false);
            int hideReportCompanyInfo = aaSettings == null ? 0 : (int)aaSettings.GetValue("HideReportCompanyInfo", 0);
            bool displayCompanyInfo = hideReportCompanyInfo == 0;
            labCompanyName.Visible = displayCompanyInfo;
            labCompanyLink.Visible = displayCompanyInfo;

            labGeneratedOn.Text = string.Format(Properties.Resources.ReportGeneratedMessage, DateTime.Now);
            labPage.Text = string.Format(Resources.ReportPageMessage, tbCurrentPage.Text, DateTime.Now);
        }

        private void ReportHeader_Format(object sender, EventArgs eArgs)
        {
            tbSummary.Text = string.Format(Properties.Resources.ReportSummaryMessage, _totalEventCount);
        }

        private void ReportHeader_BeforePrint(object sender, EventArgs eArgs)
        {
            // BeforePrint follows formatting, so Height here includes any growth from long filter
            // text, and the lines are stretched to match.
            Line1.Size = new SizeF(Line1.Size.Width, this.ReportHeader.Height);
            Line2.Size = new SizeF(Line2.Size.Width, this.ReportHeader.Height);
        }

        /// <summary>
        /// Flips once per alert group, so alerts shade WhiteSmoke, White, WhiteSmoke, and so on.
        /// The attribute headers and Detail take the same colour so the changes under an alert
        /// match its shade.
        /// </summary>
        private void EventGroupHeader_Format(object sender, EventArgs eArgs)
        {
            if (_alternateRow)
            {
                EventGroupHeader.BackColor = Color.White;
                AttrGroupHeader.BackColor = Color.White;
                ChangeTypeGroupHeader.BackColor = Color.White;
                Detail.BackColor = Color.White;
            }
            else
            {
                EventGroupHeader.BackColor = Color.WhiteSmoke;
                AttrGroupHeader.BackColor = Color.WhiteSmoke;
                ChangeTypeGroupHeader.BackColor = Color.WhiteSmoke;
                Detail.BackColor = Color.WhiteSmoke;
            }

            _alternateRow = !_alternateRow;
        }

        private void AttrGroupHeader_Format(object sender, EventArgs eArgs)
        {
            // Alerts with no changed attribute have a DBNull Attr, and their attribute sections
            // are hidden. Both branches set Visible because the same sections are formatted for
            // every row; without the else branch, one hidden row would keep later rows hidden.
            if (Fields["Attr"].Value == DBNull.Value)
            {
                AttrGroupHeader.Visible = false;
                ChangeTypeGroupHeader.Visible = false;
                Detail.Visible = false;
            }
            else
            {
                AttrGroupHeader.Visible = true;
                ChangeTypeGroupHeader.Visible = true;
                Detail.Visible = true;
            }
        }

        #endregion Active Reports Events
    }
}
