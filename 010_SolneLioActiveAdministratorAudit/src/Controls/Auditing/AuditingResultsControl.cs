/*
 * Shows the audit alert-log rows of the AuditingManager's current report in an Infragistics grid,
 * which is bound through a BindingSource to the dtAlertLog DataTable. Report changes, filter
 * updates and the Refresh button all end in UpdateReportResultsView. That method opens a SQL
 * connection, gets a command from the report filter and hands both to a BackgroundWorker. The
 * worker reads rows off the UI thread and passes each one through ReportProgress, so the table is
 * filled on the UI thread; when it finishes, the report's saved sorting and grouping are reapplied
 * to the grid. The user's later sort and group changes are written back to the report as
 * comma-separated "Column ASC|DESC" lists, and a flag mutes that write-back while the grid's
 * sorting is being reset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Auditing.UI.Actions;
using SolneLio.Active_Administrator.Auditing.UI.Filters;
using SolneLio.Active_Administrator.Auditing.UI.Properties;
using SolneLio.Active_Administrator.Common.Helpers;
using SolneLio.Common.AuditReporting;
using System.Data.SqlClient;
using log4net;
using System.Security.Cryptography;

namespace SolneLio.Active_Administrator.Auditing.UI.Controls.Auditing
{
    public class AuditingResultsControl : UserControl
    {
        /// <summary>
        /// Separates entries in the ColumnSort and GroupedColumns strings kept on the report, e.g.
        /// "ComputerName ASC,TimeGenerated DESC".
        /// </summary>
        private const char COLUMN_LIST_SEPARATOR = ',';
        /// <summary>
        /// Separates a column key from its direction inside one sort entry;
        /// RestoreSortingAndGrouping splits on it and reads the direction at index 1.
        /// </summary>
        private const char COLUMN_SORT_SEPARATOR = ' ';
        private static readonly ILog log = LogManager.GetLogger(typeof(AuditingResultsControl));

        /// <summary>
        /// Local copy of AuditingManager.Instance.CurrentReport, refreshed in
        /// Instance_CurrentReportChanged; may be null, and every reader except the sort handlers
        /// and the restore path checks for that.
        /// </summary>
        AaReport _currentReport;
        /// <summary>
        /// Kept as fields rather than inline lambdas so the same delegate instance can be removed
        /// and re-added on a report without piling up duplicate handlers.
        /// </summary>
        private readonly Action<AaReport> actReportScheduleCreated;
        private readonly Action<AaReport> actReportScheduleDeleted;
        /// <summary>
        /// Loads query results in the background; it has a single instance, so at most one load
        /// runs at a time and a second request cancels the running one instead.
        /// </summary>
        private readonly BackgroundWorker bwFillTable;
        /// <summary>
        /// Starts false, so AfterSortChange is ignored until the first load completes and
        /// SafeClearSorting switches it on.
        /// </summary>
        private bool _shouldUpdateSort = false; // This flag is used to temporarily disable the Sort/GroupBy event processing

        public AuditingResultsControl()
        {
            InitializeComponent();
            this.bwFillTable = new BackgroundWorker();
            this.bwFillTable.WorkerReportsProgress = true;
            this.bwFillTable.WorkerSupportsCancellation = true;
            this.bwFillTable.DoWork += new DoWorkEventHandler(bwFillTable_DoWork);
            this.bwFillTable.ProgressChanged += new ProgressChangedEventHandler(bwFillTable_ProgressChanged);
            this.bwFillTable.RunWorkerCompleted +=new RunWorkerCompletedEventHandler(bwFillTable_RunWorkerCompleted);
            // The report argument is ignored; both events only refresh the schedule buttons for
            // whatever report is current.
            this.actReportScheduleCreated = _ => UpdateReportScheduleView();
            this.actReportScheduleDeleted = _ => UpdateReportScheduleView();
            PreferencesManager.Instance.PreferencesApplied += (_, __) => UpdateReportScheduleView();
            tsbEventDetails.Enabled = false;
            // Starts the toggle in step with the designer setting, where the group-by box is
            // hidden.
            tsbGroupBy.Checked = !this.ultraGrid.DisplayLayout.GroupByBox.Hidden;

            // Subscribes to the filter of every known report, not just the current one; any filter
            // update reloads the current report's results.
            foreach (var r in AuditingManager.Instance.Reports)
            {
                r.ReportFilter.Updated += ReportFilter_Updated;
            }
            _currentReport = AuditingManager.Instance.CurrentReport;
            if (_currentReport != null)
            {
                _currentReport.ScheduleCreated += actReportScheduleCreated;
                _currentReport.ScheduleDeleted += actReportScheduleDeleted;
            }
            // Performs the first load before subscribing to the manager's change events below.
            UpdateReportResultsView();
            AuditingManager.Instance.CurrentReportChanging += Instance_CurrentReportChanging;
            AuditingManager.Instance.CurrentReportChanged += Instance_CurrentReportChanged;
            AuditingManager.Instance.NewReportCreated += Instance_NewReportCreated;
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns or throws; EndLoadData and AcceptChanges come
        /// first so the table leaves load mode on every path, including errors.
        /// </summary>
        void bwFillTable_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dtAlertLog.EndLoadData();
            dtAlertLog.AcceptChanges();
            if (e.Error != null)
            {
                DisplayException(e.Error);
                return;
            }
            if (e.Cancelled)
            {
                // A cancelled load means a refresh was requested while busy
                // (UpdateReportResultsView only called CancelAsync), so the reload is started here
                // now that the worker is free.
                UpdateReportResultsView();
            }
            else
            {
                // Saved sorting is applied only after a complete load, so the grid sorts the full
                // row set once.
                RestoreSortingAndGrouping();
            }
        }

        /// <summary>
        /// Rows.Add takes the array by position, so its order must match dtAlertLog's column order:
        /// AlertLogID, TimeGenerated, ComputerName, AccountDisplayName, ActionText, EventDump,
        /// Attr, BeforeValue, AfterValue.
        /// </summary>
        void bwFillTable_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            var readFromDb = e.UserState as object[];
            dtAlertLog.Rows.Add(readFromDb);
        }

        /// <summary>
        /// Runs on a worker thread and must not touch controls. Expects e.Argument to be a
        /// SqlCommand whose connection is already open; it takes ownership of that connection and
        /// closes it in finally.
        /// </summary>
        void bwFillTable_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            var command = e.Argument as SqlCommand;
            var conn = command.Connection;
            SqlDataReader reader = null;
            try
            {
                reader = command.ExecuteReader();
                // Cancellation is checked after each Read, so a cancelled load stops within one
                // row and that last row is not reported.
                while (reader.Read() && !worker.CancellationPending)
                {
                    DateTime timeGenerated;
                    if (AuditingManager.Instance.DisplayEventsInLocalTime)
                    {
                        var awareTime = ((DateTime)reader["TimeGenerated"]);
                        // A DateTime read from SQL Server has Kind Unspecified, and ToLocalTime
                        // treats Unspecified as UTC, so stored times are treated as UTC and
                        // converted to the machine's zone.
                        timeGenerated = awareTime.ToLocalTime();
                    }
                    else
                    {
                        timeGenerated = (DateTime)reader["TimeGenerated"];
                    }

                    var readFromDb = new object[]
                                         {
                                             reader["AlertLogID"],
                                             timeGenerated,
                                             reader["ComputerName"],
                                             reader["AccountDisplayName"],
                                             reader["ActionText"],
                                             reader["EventDump"],
                                             reader["Attr"],
                                             reader["BeforeValue"],
                                             reader["AfterValue"]
                                         };
                    // The percentage is unused; the row itself travels in UserState so that
                    // ProgressChanged, not this thread, adds it to the table.
                    worker.ReportProgress(0, readFromDb);
                }
                e.Result = null;
                if (worker.CancellationPending)
                {
                    // Sets the Cancelled flag that RunWorkerCompleted uses to decide between
                    // reloading and restoring the sort.
                    e.Cancel = true;
                }
            }
            catch (Exception x)
            {
                log.Error(x);
                // Rethrown after logging so that RunWorkerCompleted receives it in e.Error and
                // shows it to the user.
                throw;
            }
            finally
            {
                if (reader != null && !reader.IsClosed)
                {
                    reader.Close();
                }
                if (conn != null && !conn.State.Equals(ConnectionState.Closed))
                {
                    conn.Close();
                }
            }
        }
        
        /// <summary>
        /// Reports created later get the same filter subscription the constructor gave the existing
        /// ones.
        /// </summary>
        void Instance_NewReportCreated(AaReport report)
        {
            report.ReportFilter.Updated += ReportFilter_Updated;
        }

        void ReportFilter_Updated(AaReportFilter obj)
        {
            UpdateReportResultsView(); 
        }

        /// <summary>
        /// Empties the grid and disables the report buttons before the switch, so rows from the old
        /// report are not shown against the new one.
        /// </summary>
        void Instance_CurrentReportChanging(AaReport oldReport)
        {
            dtAlertLog.Rows.Clear();
            tsbRefresh.Enabled = false;
            tsbViewReport.Enabled = false;
            labUniversalTime.Visible = false;
        }

        /// <summary>
        /// Removing before adding keeps a single subscription when a report becomes current again
        /// after having been current before.
        /// </summary>
        void Instance_CurrentReportChanged(AuditingManager obj)
        {
            _currentReport = obj.CurrentReport;
            if (_currentReport != null)
            {
                _currentReport.ScheduleCreated -= actReportScheduleCreated;
                _currentReport.ScheduleCreated += actReportScheduleCreated;
                _currentReport.ScheduleDeleted -= actReportScheduleDeleted;
                _currentReport.ScheduleDeleted += actReportScheduleDeleted;
            }
            UpdateReportResultsView();
        }

        /// <summary>
        /// Sets the schedule buttons from _currentReport. The report whose name matches
        /// LiveViewReportName (case-insensitive) can never be scheduled, Clear is enabled only when
        /// a schedule exists, and the edit button switches between "set" and "edit" text and icon.
        /// </summary>
        private void UpdateReportScheduleView()
        {
            if (_currentReport == null)
            {
                tsbEditSchedule.Enabled = false;
                tsbClearSchedule.Enabled = false;
                tsbEditSchedule.Text = Resources.SetScheduleButtonText;
                tsbEditSchedule.Image = Resources.history_16;
            }
            else
            {
				tsbEditSchedule.Enabled = !_currentReport.Name.Equals(Resources.LiveViewReportName, StringComparison.CurrentCultureIgnoreCase);
                tsbClearSchedule.Enabled = _currentReport.Schedule != null;
                if (_currentReport.Schedule == null)
                {
                    tsbEditSchedule.Text = Resources.SetScheduleButtonText;
                    tsbEditSchedule.Image = Resources.history_add_16;
                }
                else
                {
                    tsbEditSchedule.Text = Resources.EditScheduleButtonText;
                    tsbEditSchedule.Image = Resources.history_16;
                }
            }
        }

        /// <summary>
        /// Central reload path. It sets the time column format, shows or hides the database banner,
        /// then either clears the view (no report) or starts a background load; it always ends by
        /// refreshing the schedule buttons.
        /// </summary>
        private void UpdateReportResultsView()
        {
            var dateTimeFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            if (AuditingManager.Instance.DisplayEventsInLocalTime)
            {
                // Format comes from the current culture, e.g. en-US gives "M/d/yyyy h:mm:ss tt",
                // replacing the fixed designer format.
                this.ultraGrid.DisplayLayout.Bands[0].Columns["TimeGenerated"].Format = String.Format("{0} {1}", dateTimeFormat.ShortDatePattern, dateTimeFormat.LongTimePattern);
            }
            else
            {
                // Same pattern plus a literal " (UTC)", matching the unconverted times DoWork
                // produces when local display is off.
                this.ultraGrid.DisplayLayout.Bands[0].Columns["TimeGenerated"].Format = String.Format("{0} {1} (UTC)", dateTimeFormat.ShortDatePattern, dateTimeFormat.LongTimePattern);
            }

            // Only shows the banner; the load below is still attempted when the database is
            // reported unavailable.
            CheckDatabaseAvailability();

            if (_currentReport == null)
            {
                dtAlertLog.Rows.Clear();
                tsbRefresh.Enabled = false;
                tsbViewReport.Enabled = false;
                labUniversalTime.Visible = false;
            }
            else
            {
                // The UTC notice bar is shown only when times are not converted to local time.
                labUniversalTime.Visible = !AuditingManager.Instance.DisplayEventsInLocalTime;
                labUniversalTime.BringToFront();
                this.ultraGrid.BringToFront();
                SqlConnection conn = null;
                IDbCommand command = null;
                try
                {
                    if (bwFillTable.IsBusy)
                    {
                        // No new load starts here; RunWorkerCompleted sees Cancelled and calls
                        // this method again.
                        bwFillTable.CancelAsync();
                    }
                    else
                    {
                        conn = new SqlConnection(BuildConnectionString(_currentReport));
                        conn.Open();
                        command = _currentReport.ReportFilter.GetSqlCommand(
                                                        1000, 
                                                        _currentReport.ColumnSort);
                        command.Connection = conn;
                        // A CommandTimeout of 0 means ADO.NET waits without limit; the worker can
                        // still stop reading rows between reads through cancellation.
                        command.CommandTimeout = 0;
                        dtAlertLog.Rows.Clear();
                        // BeginLoadData suspends notifications, index upkeep and constraints
                        // during the fill; RunWorkerCompleted calls the matching EndLoadData.
                        dtAlertLog.BeginLoadData();
                        // From here the worker owns the open connection; this method does not
                        // close it on success.
                        bwFillTable.RunWorkerAsync(command); 
                    }
                    tsbRefresh.Enabled = true;
                    tsbViewReport.Enabled = true;
                }
                catch (Exception x)
                {
                    // Only reached if opening, building the command or starting the worker failed,
                    // so the connection is still owned here and must be closed.
                    if (conn != null && !conn.State.Equals(ConnectionState.Closed))
                    {
                        conn.Close();
                    }
                    // With the database reported unavailable the banner already explains the
                    // failure, so the exception is not shown again.
                    if (AuditingManager.Instance.IsDbAvailable)
                    {
                        DisplayException(x);
                    }
                }
            }
            UpdateReportScheduleView();
        }

        /// <summary>
        /// Needs an active row; the dialog receives the navigator and grid.
        /// </summary>
        private void tsbEventDetails_Click(object sender, EventArgs e)
        {
            if (this.ultraGrid.ActiveRow != null && this.ultraGrid.ActiveRow.Cells != null)
            {
                var eventDetailsDialog = new EventDetailsDialog(_currentReport, bindingNavigator, ultraGrid);
                eventDetailsDialog.ShowDialog();
            }
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            UpdateReportResultsView();
        }

        private void tsbViewReport_Click(object sender, EventArgs e)
        {
            try
            {
                var viewer = new ReportViewer(_currentReport);
                viewer.Show();
            }
            catch (Exception x)
            {
                DisplayException(x);
            }
        }

        /// <summary>
        /// Creates a schedule or edits the existing one. A new schedule gets a fresh GUID id, a
        /// subject built from the prefix and report name, and Monday as its weekday.
        /// </summary>
        private void tsbEditSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                if (_currentReport != null)
                {
                    ReportSchedule schedule = null;
                    if (_currentReport.Schedule == null)
                    {
                        schedule = new ReportSchedule(Guid.NewGuid().ToString());
                        schedule.Subject = Resources.EmailSubjectPrefix + " " + _currentReport.Name;
                        schedule.Weekday = DayOfWeek.Monday;
                    }
                    else
                    {
                        schedule = new ReportSchedule(_currentReport.Schedule);
                    }

                    var scheduleDialog = new ReportScheduleDialog(schedule);
                    // The same dialog is shown again after a COM or access error so the user can
                    // correct the account; Cancel leaves without saving, and a successful create
                    // or update exits through break.
                    while (true)
                    {
                        if (scheduleDialog.ShowDialog(this) == DialogResult.Cancel)
                        {
                            return;
                        }
                        schedule = scheduleDialog.Schedule;
                        try
                        {
                            // The report's current schedule, not the edited copy, decides between
                            // create and update, so the first save of a new schedule goes through
                            // CreateSchedule.
                            if (_currentReport.Schedule == null)
                            {
                                _currentReport.CreateSchedule(schedule, AuditingManager.Instance.ApplicationPath);
                            }
                            else
                            {
                                _currentReport.UpdateSchedule(schedule, AuditingManager.Instance.ApplicationPath);
                            }
                            
                            break;
                        }
                        catch (System.Runtime.InteropServices.COMException comException)
                        {
                            DisplayException(new Exception(Resources.UnableToCreateTaskCheckAccountException, comException));
                        }
                        catch (UnauthorizedAccessException ex)
                        {
                            DisplayException(new Exception(Resources.UnableToCreateTaskCheckAccountException, ex));
                        }
                    }
                }
            }
            catch (Exception x)
            {
                DisplayException(x);
            }
        }

        /// <summary>
        /// Keeps the single selected row equal to the active row, so AfterSortChange can read the
        /// current row from Selected.Rows[0].
        /// </summary>
        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            ultraGrid.Selected.Rows.Clear();
            ultraGrid.Selected.Rows.Add(ultraGrid.ActiveRow);
        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Routes the double-click through the toolbar button, so the same active-row check
            // applies.
            tsbEventDetails.PerformClick();
        }

        private void tsbGroupBy_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked by the time Click fires, so the box takes
            // the button's new state.
            ultraGrid.DisplayLayout.GroupByBox.Hidden = !tsbGroupBy.Checked;
        }

        private void tsbClearSchedule_Click(object sender, EventArgs e)
        {
            try
            {
                // The action is given a callback that refreshes the schedule buttons and
                // ConfirmDelete as its yes/no prompt.
                ClearReportScheduleAction.Execute(_currentReport, () => UpdateReportScheduleView(), ConfirmDelete);
            }
            catch (Exception x)
            {
                DisplayException(x);
            }
        }

        private void bindingNavigatorPositionItem_EnabledChanged(object sender, EventArgs e)
        {
            // The details button follows whatever enabled state the navigator gives its position
            // box.
            tsbEventDetails.Enabled = bindingNavigatorPositionItem.Enabled;
        }

        /// <summary>
        /// Applies a user sort or grouping change to the BindingSource and saves it on the report.
        /// It assumes _currentReport is set, since the flag only turns on after a completed load.
        /// </summary>
        private void ultraGrid_AfterSortChange(object sender, BandEventArgs e)
        {
            // Do not process Sort/GroupBy changes when grid is filled
            if (!_shouldUpdateSort)
            {
                return;
            }

            string sortingConverted, groupingConverted;
            BuildSortingAndGrouping(e.Band.SortedColumns, out sortingConverted, out groupingConverted);
            // BindingSource.Sort takes the same "Column ASC,Column DESC" syntax the builder
            // produces.
            bindingSource.Sort = sortingConverted;
            if (ultraGrid.Selected != null && ultraGrid.Selected.Rows.Count > 0)
            {
                // Moves the binding position to the selected row so the navigator stays on the
                // same record after resorting.
                bindingSource.Position = ultraGrid.Selected.Rows[0].Index;
            }
            _currentReport.ColumnSort = sortingConverted;
            _currentReport.UpdateColumnSort();
            _currentReport.GroupedColumns = groupingConverted;
            _currentReport.UpdateGroupedColumns();
            // Enabled only when the grouped list is empty; e.g. grouping "ComputerName" disables
            // the toggle, so the group-by box can't be hidden while rows are grouped.
            tsbGroupBy.Enabled = _currentReport.GroupedColumns != null && _currentReport.GroupedColumns.Trim().Equals(String.Empty);
        }

        /// <summary>
        /// Builds the connection string from the report's settings. ConnectTimeout is in seconds. A
        /// user name is applied whenever one is stored, whichever authentication mode is chosen.
        /// </summary>
        private static string BuildConnectionString(AaReport report)
        {
            var connBuilder = new SqlConnectionStringBuilder();
            connBuilder.DataSource = report.DatabaseServer;
            connBuilder.InitialCatalog = report.DatabaseInstance;
            connBuilder.IntegratedSecurity = report.AuthenticationMode == ReportSqlAuthenticationModeType.Windows;
            connBuilder.ConnectTimeout = report.Timeout;
            if (!String.IsNullOrEmpty(report.UserName))
            {
                connBuilder.UserID = report.UserName;
                try
                {
                    // If decrypting the stored password throws CryptographicException or
                    // FormatException, the stored text is used as the password unchanged.
                    connBuilder.Password = EncryptionServices.Decrypt(report.Password);
                }
                catch (CryptographicException)
                {
                    connBuilder.Password = report.Password;
                }
                catch (FormatException)
                {
                    connBuilder.Password = report.Password;
                }
            }
            return connBuilder.ConnectionString;
        }

        private void CheckDatabaseAvailability()
        {
            // Hidden first so that a database that has become available removes the banner on the
            // next refresh.
            panNoDatabaseAvailable.Visible = false;
            if (!AuditingManager.Instance.IsDbAvailable)
            {
                labNoDatabaseAvailable.Text = String.Format(Resources.NoDatabaseAvailableMessage, 
                    AuditingManager.Instance.DefaultReportSqlInstance, AuditingManager.Instance.DefaultReportDatabaseName);
                panNoDatabaseAvailable.Visible = true;
            }
        }

        /// <summary>
        /// Case-insensitive; any other text, including the empty direction of an unsorted column,
        /// counts as ascending.
        /// </summary>
        private bool IsDescending(string sqlSort)
        {
            return sqlSort.Equals("DESC", StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// SortIndicator values other than Ascending and Descending yield an empty string, so such
        /// a column is written as "Key " with a trailing separator and read back as ascending.
        /// </summary>
        private string ToSqlSort(SortIndicator indicator)
        {
            switch (indicator)
            {
                case SortIndicator.Ascending:
                    return "ASC";
                case SortIndicator.Descending:
                    return "DESC";
                default:
                    return String.Empty;
            }
        }

        /// <summary>
        /// Walks the band's sorted columns in order. Each column adds "Key ASC|DESC" to the sort
        /// list, and group-by columns also add their key to the grouping list; e.g. ComputerName
        /// ascending then TimeGenerated descending gives "ComputerName ASC,TimeGenerated DESC".
        /// </summary>
        private void BuildSortingAndGrouping(SortedColumnsCollection gridColumns, out string sorting, out string grouping)
        {
            StringBuilder sortingExpression = new StringBuilder();
            StringBuilder groupingExpression = new StringBuilder();
            
            foreach(UltraGridColumn column in gridColumns)
            {
                if (sortingExpression.Length > 0)
                {
                    sortingExpression.Append(COLUMN_LIST_SEPARATOR);
                }
                if (groupingExpression.Length > 0)
                {
                    groupingExpression.Append(COLUMN_LIST_SEPARATOR);
                }
                sortingExpression.Append(column.Key).Append(COLUMN_SORT_SEPARATOR).Append(ToSqlSort(column.SortIndicator));
                if (column.IsGroupByColumn)
                {
                    groupingExpression.Append(column.Key);
                }
            }

            sorting = sortingExpression.ToString();
            grouping = groupingExpression.ToString();
        }

        /// <summary>
        /// If clearing raises AfterSortChange, the handler would otherwise save an empty sort on
        /// the report just before RestoreSortingAndGrouping reads it. The flag is left true, which
        /// turns on user sort tracking from then on.
        /// </summary>
        private void SafeClearSorting()
        {
            _shouldUpdateSort = false;
            ultraGrid.DisplayLayout.Bands[0].SortedColumns.Clear();
            _shouldUpdateSort = true;
        }

        /// <summary>
        /// Rebuilds grid sorting from the report's strings and expects both to be non-null. Every
        /// sort entry needs a separator, because parts[1] is read. For example, ColumnSort
        /// "ComputerName ASC,TimeGenerated DESC" with GroupedColumns "ComputerName" adds
        /// (ComputerName, ascending, grouped) and (TimeGenerated, descending, not grouped), and
        /// shows the box.
        /// </summary>
        private void RestoreSortingAndGrouping()
        {
            SafeClearSorting();
            var groupedColumns = _currentReport.GroupedColumns.Split(COLUMN_LIST_SEPARATOR).WhereNotEmpty().ToList();
            var sortedColumnsConverted = _currentReport.ColumnSort.Split(COLUMN_LIST_SEPARATOR).WhereNotEmpty()
                .Select(item => new {item, parts = item.Split(COLUMN_SORT_SEPARATOR)})
                .Select(e => new {Column = e.parts[0], Sort = e.parts[1]});
            // The GroupJoin marks a sorted column as grouped when its key also appears in the
            // grouping list. A grouped key that is missing from ColumnSort is not applied, because
            // only sort entries are added.
            var groupSorting = sortedColumnsConverted.GroupJoin(groupedColumns, sc => sc.Column, gc => gc, (sc, grouped) => new { sc, grouped })
                .Select(e => new { e, srt = IsDescending(e.sc.Sort), gr = e.grouped.Count() > 0 })
                .Select(e => new { Key = e.e.sc.Column, Descending = e.srt, GroupBy = e.gr });
            foreach (var c in groupSorting)
            {
                ultraGrid.DisplayLayout.Bands[0].SortedColumns.Add(c.Key, c.Descending, c.GroupBy);
            }
            // The box and its toggle follow the saved grouping, not the user's last toggle choice.
            ultraGrid.DisplayLayout.GroupByBox.Hidden = groupedColumns.Count == 0;
            tsbGroupBy.Checked = !this.ultraGrid.DisplayLayout.GroupByBox.Hidden;
        }

        private void DisplayInformation(string information)
        {
            MessageBox.Show(information,
                Resources.AuditReportingTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Logs the exception in full but shows only its message.
        /// </summary>
        private void DisplayException(Exception x)
        {
            log.Error(x);
            DisplayInformation(x.Message);
        }

        private UserResponse ConfirmDelete(string msg)
        {
            // Uses Form.ActiveForm as both owner and caption source, so it needs a form to be
            // active when the prompt appears.
            DialogResult res = MessageBox.Show(Form.ActiveForm, msg, Form.ActiveForm.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return (res== DialogResult.Yes) ? UserResponse.Yes : UserResponse.No;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The column order declared here for dtAlertLog is the order the worker's row arrays must
        /// follow. The Infragistics toolbar is hidden, so the visible buttons are the ones added to
        /// bindingNavigator.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuditingResultsControl));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("AlertLog", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AlertLogID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TimeGenerated", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ComputerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AccountDisplayName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActionText");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EventDump");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BeforeValue");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AfterValue");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Auditing Results");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("DisplayFirst");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool1 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("EventCount");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("TotalEventCount");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("RetrieveBy");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool1 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("RetrieveByValue");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewReport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateSchedule");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteSchedule");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ViewReport");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateSchedule");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("DisplayFirst");
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool2 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("EventCount");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("TotalEventCount");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool6 = new Infragistics.Win.UltraWinToolbars.LabelTool("RetrieveBy");
            Infragistics.Win.UltraWinToolbars.ComboBoxTool comboBoxTool2 = new Infragistics.Win.UltraWinToolbars.ComboBoxTool("RetrieveByValue");
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(0);
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteSchedule");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.dataSet = new System.Data.DataSet();
            this.dtAlertLog = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorAddNewItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbViewReport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEditSchedule = new System.Windows.Forms.ToolStripButton();
            this.tsbClearSchedule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEventDetails = new System.Windows.Forms.ToolStripButton();
            this.tsbGroupBy = new System.Windows.Forms.ToolStripButton();
            this.ultraGrid = new SolneLio.Active_Administrator.Common.UI.Controls.AAGrid();
            this.labUniversalTime = new Infragistics.Win.Misc.UltraLabel();
            this.labNoDatabaseAvailable = new Infragistics.Win.Misc.UltraLabel();
            this.panNoDatabaseAvailable = new System.Windows.Forms.Panel();
            this._AuditingResultsControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._AuditingResultsControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AuditingResultsControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AuditingResultsControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAlertLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.bindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.panNoDatabaseAvailable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.dtAlertLog});
            // 
            // dtAlertLog
            // 
            this.dtAlertLog.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9});
            this.dtAlertLog.TableName = "AlertLog";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnMapping = System.Data.MappingType.Hidden;
            this.dataColumn1.ColumnName = "AlertLogID";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "Time Generated";
            this.dataColumn4.ColumnName = "TimeGenerated";
            this.dataColumn4.DataType = typeof(System.DateTime);
            // 
            // dataColumn5
            // 
            this.dataColumn5.Caption = "Computer Name";
            this.dataColumn5.ColumnName = "ComputerName";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "User Account";
            this.dataColumn2.ColumnName = "AccountDisplayName";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Action Text";
            this.dataColumn3.ColumnName = "ActionText";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnMapping = System.Data.MappingType.Hidden;
            this.dataColumn6.ColumnName = "EventDump";
            // 
            // dataColumn7
            // 
            this.dataColumn7.Caption = "Attribute Changed";
            this.dataColumn7.ColumnName = "Attr";
            // 
            // dataColumn8
            // 
            this.dataColumn8.Caption = "Before Value";
            this.dataColumn8.ColumnName = "BeforeValue";
            // 
            // dataColumn9
            // 
            this.dataColumn9.Caption = "After Value";
            this.dataColumn9.ColumnName = "AfterValue";
            // 
            // bindingSource
            // 
            this.bindingSource.AllowNew = false;
            this.bindingSource.DataMember = "AlertLog";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = this.bindingNavigatorAddNewItem;
            this.bindingNavigator.BackColor = System.Drawing.Color.Transparent;
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator.DeleteItem = this.bindingNavigatorDeleteItem;
            this.bindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.toolStripSeparator3,
            this.tsbRefresh,
            this.toolStripSeparator1,
            this.tsbViewReport,
            this.toolStripSeparator2,
            this.tsbEditSchedule,
            this.tsbClearSchedule,
            this.toolStripSeparator4,
            this.tsbEventDetails,
            this.tsbGroupBy});
            this.bindingNavigator.Location = new System.Drawing.Point(0, 0);
            this.bindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigator.Size = new System.Drawing.Size(669, 25);
            this.bindingNavigator.TabIndex = 15;
            this.bindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorAddNewItem.Image")));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Add new";
            this.bindingNavigatorAddNewItem.Visible = false;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(36, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            this.bindingNavigatorDeleteItem.Visible = false;
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            this.bindingNavigatorPositionItem.EnabledChanged += new System.EventHandler(this.bindingNavigatorPositionItem_EnabledChanged);
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            this.bindingNavigatorSeparator2.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = Resources.refresh_16;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(65, 22);
            this.tsbRefresh.Text = "Refresh";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbViewReport
            // 
            this.tsbViewReport.Image = Resources.document_dirty_16;
            this.tsbViewReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbViewReport.Name = "tsbViewReport";
            this.tsbViewReport.Size = new System.Drawing.Size(85, 22);
            this.tsbViewReport.Text = "View Report";
            this.tsbViewReport.Click += new System.EventHandler(this.tsbViewReport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbEditSchedule
            // 
            this.tsbEditSchedule.Image = Resources.history_add_16;
            this.tsbEditSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditSchedule.Name = "tsbEditSchedule";
            this.tsbEditSchedule.Size = new System.Drawing.Size(89, 22);
            this.tsbEditSchedule.Text = "Set Schedule";
            this.tsbEditSchedule.Click += new System.EventHandler(this.tsbEditSchedule_Click);
            // 
            // tsbClearSchedule
            // 
            this.tsbClearSchedule.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClearSchedule.Image = Resources.history_delete_16;
            this.tsbClearSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClearSchedule.Name = "tsbClearSchedule";
            this.tsbClearSchedule.Size = new System.Drawing.Size(23, 22);
            this.tsbClearSchedule.Text = "Clear Schedule";
            this.tsbClearSchedule.Click += new System.EventHandler(this.tsbClearSchedule_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbEventDetails
            // 
            this.tsbEventDetails.Image = Resources.document_into_16;
            this.tsbEventDetails.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEventDetails.Name = "tsbEventDetails";
            this.tsbEventDetails.Size = new System.Drawing.Size(90, 22);
            this.tsbEventDetails.Text = "Event Details";
            this.tsbEventDetails.Click += new System.EventHandler(this.tsbEventDetails_Click);
            // 
            // tsbGroupBy
            // 
            this.tsbGroupBy.CheckOnClick = true;
            this.tsbGroupBy.Image = Resources.window_split_ver_16;
            this.tsbGroupBy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGroupBy.Name = "tsbGroupBy";
            this.tsbGroupBy.Size = new System.Drawing.Size(71, 22);
            this.tsbGroupBy.Text = "Group By";
            this.tsbGroupBy.Click += new System.EventHandler(this.tsbGroupBy_Click);
            // 
            // ultraGrid
            // 
            this.ultraGrid.DataSource = this.bindingSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Format = "dd.MM.yyyy H:mm:ss";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 101;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand1.Override.GroupByRowInitialExpansionState = Infragistics.Win.UltraWinGrid.GroupByRowInitialExpansionState.Expanded;
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.ultraGrid.DisplayLayout.Override.CellAppearance = appearance2;
            this.ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ultraGrid.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.SystemColors.ScrollBar;
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance4;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.ultraGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(0, 96);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(669, 307);
            this.ultraGrid.TabIndex = 44;
            this.ultraGrid.AfterRowActivate += new System.EventHandler(this.ultraGrid_AfterRowActivate);
            this.ultraGrid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.ultraGrid_AfterSortChange);
            this.ultraGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ultraGrid_DoubleClickRow);
            // 
            // labUniversalTime
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Info;
            appearance5.BorderColor = System.Drawing.SystemColors.ControlDark;
            appearance5.TextHAlignAsString = "Center";
            appearance5.TextVAlignAsString = "Middle";
            this.labUniversalTime.Appearance = appearance5;
            this.labUniversalTime.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.labUniversalTime.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded4Thick;
            this.labUniversalTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.labUniversalTime.Location = new System.Drawing.Point(0, 73);
            this.labUniversalTime.Name = "labUniversalTime";
            this.labUniversalTime.Size = new System.Drawing.Size(669, 23);
            this.labUniversalTime.TabIndex = 49;
            this.labUniversalTime.Text = "Time Generated shown in Universal Time (UTC)";
            // 
            // labNoDatabaseAvailable
            // 
            appearance6.ForeColor = System.Drawing.Color.White;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.labNoDatabaseAvailable.Appearance = appearance6;
            this.labNoDatabaseAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labNoDatabaseAvailable.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labNoDatabaseAvailable.Location = new System.Drawing.Point(80, 0);
            this.labNoDatabaseAvailable.Name = "labNoDatabaseAvailable";
            this.labNoDatabaseAvailable.Size = new System.Drawing.Size(509, 48);
            this.labNoDatabaseAvailable.TabIndex = 54;
            this.labNoDatabaseAvailable.Text = "No database available.";
            // 
            // panNoDatabaseAvailable
            // 
            this.panNoDatabaseAvailable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.panNoDatabaseAvailable.Controls.Add(this.labNoDatabaseAvailable);
            this.panNoDatabaseAvailable.Dock = System.Windows.Forms.DockStyle.Top;
            this.panNoDatabaseAvailable.Location = new System.Drawing.Point(0, 25);
            this.panNoDatabaseAvailable.Name = "panNoDatabaseAvailable";
            this.panNoDatabaseAvailable.Padding = new System.Windows.Forms.Padding(80, 0, 80, 0);
            this.panNoDatabaseAvailable.Size = new System.Drawing.Size(669, 48);
            this.panNoDatabaseAvailable.TabIndex = 59;
            this.panNoDatabaseAvailable.Visible = false;
            // 
            // _AuditingResultsControl_Toolbars_Dock_Area_Left
            // 
            this._AuditingResultsControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AuditingResultsControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._AuditingResultsControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._AuditingResultsControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AuditingResultsControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._AuditingResultsControl_Toolbars_Dock_Area_Left.Name = "_AuditingResultsControl_Toolbars_Dock_Area_Left";
            this._AuditingResultsControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 378);
            this._AuditingResultsControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // ultraToolbarsManager
            // 
            this.ultraToolbarsManager.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            this.ultraToolbarsManager.DesignerFlags = 1;
            this.ultraToolbarsManager.DockWithinContainer = this;
            this.ultraToolbarsManager.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.ultraToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            labelTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool1.InstanceProps.IsFirstInGroup = true;
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            labelTool1,
            textBoxTool1,
            labelTool2,
            labelTool3,
            comboBoxTool1,
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4});
            ultraToolbar1.Text = "Auditing Results";
            ultraToolbar1.Visible = false;
            this.ultraToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            appearance7.Image = Resources.refresh_16;
            buttonTool5.SharedProps.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = Resources.refresh_16;
            buttonTool5.SharedProps.AppearancesSmall.Appearance = appearance8;
            buttonTool5.SharedProps.Caption = "Refresh";
            buttonTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance9.Image = Resources.document_dirty_16;
            buttonTool6.SharedProps.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = Resources.document_dirty_16;
            buttonTool6.SharedProps.AppearancesSmall.Appearance = appearance10;
            buttonTool6.SharedProps.Caption = "View Report";
            buttonTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance11.Image = Resources.history_add_16;
            buttonTool7.SharedProps.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = Resources.history_add_16;
            buttonTool7.SharedProps.AppearancesSmall.Appearance = appearance12;
            buttonTool7.SharedProps.Caption = "Create Schedule";
            buttonTool7.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            labelTool4.SharedProps.Caption = "Display first";
            labelTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            labelTool5.SharedProps.Caption = "of {0} Events";
            labelTool5.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            labelTool6.SharedProps.Caption = "Retrieve by";
            labelTool6.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            comboBoxTool2.ValueList = valueList1;
            appearance13.Image = Resources.history_delete_16;
            buttonTool8.SharedProps.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = Resources.history_delete_16;
            buttonTool8.SharedProps.AppearancesSmall.Appearance = appearance14;
            buttonTool8.SharedProps.Caption = "Delete Schedule";
            this.ultraToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            buttonTool7,
            labelTool4,
            textBoxTool2,
            labelTool5,
            labelTool6,
            comboBoxTool2,
            buttonTool8});
            // 
            // _AuditingResultsControl_Toolbars_Dock_Area_Right
            // 
            this._AuditingResultsControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AuditingResultsControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._AuditingResultsControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._AuditingResultsControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AuditingResultsControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(669, 25);
            this._AuditingResultsControl_Toolbars_Dock_Area_Right.Name = "_AuditingResultsControl_Toolbars_Dock_Area_Right";
            this._AuditingResultsControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 378);
            this._AuditingResultsControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _AuditingResultsControl_Toolbars_Dock_Area_Top
            // 
            this._AuditingResultsControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AuditingResultsControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._AuditingResultsControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._AuditingResultsControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AuditingResultsControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._AuditingResultsControl_Toolbars_Dock_Area_Top.Name = "_AuditingResultsControl_Toolbars_Dock_Area_Top";
            this._AuditingResultsControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(669, 0);
            this._AuditingResultsControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // _AuditingResultsControl_Toolbars_Dock_Area_Bottom
            // 
            this._AuditingResultsControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AuditingResultsControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._AuditingResultsControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._AuditingResultsControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AuditingResultsControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 403);
            this._AuditingResultsControl_Toolbars_Dock_Area_Bottom.Name = "_AuditingResultsControl_Toolbars_Dock_Area_Bottom";
            this._AuditingResultsControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(669, 0);
            this._AuditingResultsControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager;
            // 
            // AuditingResultsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.labUniversalTime);
            this.Controls.Add(this.panNoDatabaseAvailable);
            this.Controls.Add(this._AuditingResultsControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._AuditingResultsControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.bindingNavigator);
            this.Controls.Add(this._AuditingResultsControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._AuditingResultsControl_Toolbars_Dock_Area_Bottom);
            this.Name = "AuditingResultsControl";
            this.Size = new System.Drawing.Size(669, 403);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtAlertLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.bindingNavigator.ResumeLayout(false);
            this.bindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            this.panNoDatabaseAvailable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AuditingResultsControl_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AuditingResultsControl_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AuditingResultsControl_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AuditingResultsControl_Toolbars_Dock_Area_Bottom;
        private System.Data.DataSet dataSet;
        /// <summary>
        /// Receives rows from ProgressChanged; cleared on every reload, on report change and when
        /// no report is current.
        /// </summary>
        private System.Data.DataTable dtAlertLog;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn6;
        /// <summary>
        /// Binds dtAlertLog to the grid and navigator; its Sort is set from the grid's sort
        /// changes.
        /// </summary>
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorAddNewItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbViewReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbEditSchedule;
        private System.Windows.Forms.ToolStripButton tsbClearSchedule;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbEventDetails;
        /// <summary>
        /// Grid whose TimeGenerated column format is replaced at runtime and whose SortedColumns
        /// are written back to the current report.
        /// </summary>
        private SolneLio.Active_Administrator.Common.UI.Controls.AAGrid ultraGrid;
        private System.Windows.Forms.ToolStripButton tsbGroupBy;
        private Infragistics.Win.Misc.UltraLabel labUniversalTime;
        private Infragistics.Win.Misc.UltraLabel labNoDatabaseAvailable;
        private System.Windows.Forms.Panel panNoDatabaseAvailable;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
    }
}
