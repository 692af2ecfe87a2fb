/*
 * Shows the audit reports held by the AuditingManager singleton as a flat tree with a toolbar and
 * right-click menus, and serves as that manager's view. DoRefreshBrowser checks that the
 * configured report database has a required set of tables and records the result in IsDbAvailable.
 * It then rebuilds the Live View report and refills the tree with one node per report, keeping
 * each report in its node's Tag and subscribing to its name and schedule events so the node's text
 * and icon follow later changes. Toolbar and menu clicks are routed by tool key to action objects
 * or dialogs, which call back into the interface members here to add, remove or select reports and
 * to ask the user questions. Node activation sets AuditingManager.Instance.CurrentReport, and the
 * Live View report is recognised by name for italic display and a Save As caption on its copy
 * command.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using log4net;
using SolneLio.Common.AuditReporting;
using SolneLio.Common.AuditReporting.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace SolneLio.Active_Administrator.Auditing.UI
{
	public partial class AuditingNavigationControl : UserControl, IAuditReportingManagerView, IAuditReportingView
	{
        /// <summary>
        /// Shared by every instance; DisplayException writes each caught exception here before
        /// showing only its message.
        /// </summary>
        private static ILog log = LogManager.GetLogger(typeof(AuditingNavigationControl));

		#region Constructor

		/// <summary>
		/// Creates a new instance of the AuditingNavigationControl class
		/// </summary>
		public AuditingNavigationControl() : base() 
		{
            // InitializeComponent has to run first, because the lookups by tool key below need the
            // toolbars manager and its tools to exist. Delete and Properties start disabled, and
            // selection changes in the tree switch them on or off afterwards.
            InitializeComponent();
            //// disable toolbar items initially
            ((ButtonTool)ultraToolbarsManager.Tools["DeleteReport"]).SharedProps.Enabled = false;
            ((ButtonTool)ultraToolbarsManager.Tools["ReportProperties"]).SharedProps.Enabled = false;
            // Points the shared manager at the folder of the running executable.
            AuditingManager.Instance.ApplicationPath = Application.StartupPath;

            // Registers the General and Email preference pages on the shared PreferencesManager,
            // each built over the same two singletons; EditPreferences later shows whatever pages
            // the manager holds through one PreferencesView.
            PreferencesManager.Instance.Items.Add(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.GeneralPreferencesText, new GeneralPreferencesView(PreferencesManager.Instance, AuditingManager.Instance));
            PreferencesManager.Instance.Items.Add(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.EmailPreferencesText, new EmailPreferencesView(PreferencesManager.Instance, AuditingManager.Instance));
        }

		#endregion

        #region Public Functions

        /// <summary>
        /// Rebuilds the report tree in a fixed order: probe the database, delete any Live View
        /// report, recreate it only if the probe passed, refill the tree, then activate the first
        /// node. The availability flag is set true before the probe so that only a failed probe
        /// clears it.
        /// </summary>
        public void DoRefreshBrowser()
        {
            //Refresh Treenode map.
            AuditingManager.Instance.IsDbAvailable = true;
            // Catches failures from deleting, creating or listing reports; the database probe has
            // its own inner handler and reports nothing.
            try
            {
                // Declared outside the inner try so the finally block can close whatever
                // connection was opened.
                SqlConnection cn = null;
                try
                {
                    // Every connection setting comes from the manager's default report database,
                    // the same values used to recreate the Live View report further down.
                    string databaseName = AuditingManager.Instance.DefaultReportDatabaseName;
                    string dataSource = AuditingManager.Instance.DefaultReportSqlInstance;

                    string userName = AuditingManager.Instance.DefaultReportDatabaseUserName;
                    string password = AuditingManager.Instance.DefaultReportDatabasePassword;

                    int databaseTimeout = AuditingManager.Instance.DefaultReportDatabaseTimeout;
                    bool integratedSecurity = AuditingManager.Instance.DefaultReportDatabaseIntergratedSecurity;

                    // For example, integratedSecurity true with a 30 second timeout produces a
                    // string with a data source, an initial catalog, Integrated Security=True and
                    // Connect Timeout=30, and no user or password.
                    SqlConnectionStringBuilder cbStringBuilder = new SqlConnectionStringBuilder();

                    cbStringBuilder.ConnectTimeout = databaseTimeout;
                    cbStringBuilder.DataSource = dataSource;
                    cbStringBuilder.InitialCatalog = databaseName;
                    cbStringBuilder.IntegratedSecurity = integratedSecurity;
                    // Credentials are added only for SQL Server authentication; with Windows
                    // authentication the current user's identity is used.
                    if (!integratedSecurity)
                    {
                        cbStringBuilder.UserID = userName;
                        cbStringBuilder.Password = password;
                    }

                    cn = new SqlConnection(cbStringBuilder.ConnectionString);
                    cn.Open();

                    // The "Tables" schema collection returns one row per table, with the table's
                    // name in the TABLE_NAME column.
                    DataTable dtTables = cn.GetSchema("Tables");

                    // All of these tables must be present for the database to count as usable; if
                    // any one is missing the database is treated as unavailable.
                    string[] tablenames = new string[] {
                        "tblAccount",
                        "tblAlertCondition",
                        "tblAlertConditionEmail",
                        "tblAlertConditionSet",
                        "tblAlertEvent",
                        "tblAlertLog",
                        "tblAlertLogProperty",
                        "tblComputer",
                        "tblComputerEventLog",
                        "tblConfig",
                        "tblDistinctProperty",
                        "tblErrorLog",
                        "tblEventDefinition",
                        "tblEventDefinitionProperty",
                        "tblEventDefinitionString",
                        "tblEventDefinitionText"
                    };
                    foreach (string tablename in tablenames)
                    {
                        // The filter matches the exact table name; zero rows means the table is
                        // missing, and the exception thrown here is caught by the inner catch
                        // below.
                        DataRow[] rows = dtTables.Select(String.Format("TABLE_NAME='{0}'", tablename));
                        if (rows.Length == 0)
                        {
                            throw new Exception(Properties.Resources.InvalidActiveAdminDatabase);
                        }
                    }
                }
                catch
                {
                    // Any failure in the probe, including a bad login, a timeout or a missing
                    // table, only clears the flag. Refresh still goes on, so saved reports are
                    // listed but no Live View report is created.
                    AuditingManager.Instance.IsDbAvailable = false;
                }
                finally
                {
                    // cn stays null when the failure happened before the connection was
                    // constructed, and it is closed only if Open succeeded.
                    if(cn != null)
                    {
                        if(cn.State == ConnectionState.Open)
                        {
                            cn.Close();
                        }
                    }
                }
                // Delete existing Live View report, if it exists
                foreach (AaReport report in AuditingManager.Instance.Reports)
                {
                    // Names are compared without regard to case. The loop stops at the first
                    // match, so it does not keep enumerating Reports after DeleteReport runs, and
                    // the old Live View is removed even when the database is unavailable.
                    if (report.Name.Equals(Properties.Resources.LiveViewReportName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        AuditingManager.Instance.DeleteReport(report);
                        break;
                    }
                }


				ReportSqlAuthenticationModeType modeType;

                // The Live View report is recreated only after a successful probe, so it always
                // points at a database that just passed the table check.
                if (AuditingManager.Instance.IsDbAvailable)
                {
                    // Re-Create the live view report
                    modeType = ReportSqlAuthenticationModeType.SqlServerAuthentication;
                    // The authentication mode mirrors the integrated-security default: true gives
                    // WindowsAuthentication, false leaves SqlServerAuthentication.
                    if (AuditingManager.Instance.DefaultReportDatabaseIntergratedSecurity)
                    {
                        modeType = ReportSqlAuthenticationModeType.WindowsAuthentication;
                    }
                
                    // The new report takes the manager's default name, instance, database,
                    // credentials and timeout, the same values the probe connected with.
                    AuditingManager.Instance.CreateNewReport(Properties.Resources.LiveViewReportName, AuditingManager.Instance.DefaultReportSqlInstance, AuditingManager.Instance.DefaultReportDatabaseName, modeType, AuditingManager.Instance.DefaultReportDatabaseUserName, AuditingManager.Instance.DefaultReportDatabasePassword, AuditingManager.Instance.DefaultReportDatabaseTimeout);
                }

                // Existing nodes are discarded and the whole list is rebuilt from
                // AuditingManager.Instance.Reports.
                utReports.Nodes.Clear();

                foreach (AaReport report in AuditingManager.Instance.Reports)
                {
                    // Tag holds the report object; every other handler in the class reads the
                    // report back from here.
                    UltraTreeNode node = new UltraTreeNode();
                    node.Text = report.Name;
                    node.Tag = report;
                    utReports.Nodes.Add(node);

                    // Icon rule: a null Schedule gets the plain document icon, and any schedule
                    // gets the clock icon. UpdateReportTreeNodeView and AddReport apply the same
                    // rule.
                    if (report.Schedule == null)
                    {
                        node.LeftImages.Add(Properties.Resources.document_16);
                    }
                    else
                    {
                        node.LeftImages.Add(Properties.Resources.document_time_16);
                    }


                    // These handlers keep the node's text and icon in step when the report is
                    // renamed or its schedule is created or deleted.
                    report.NameChanged += new Action<SolneLio.Common.AuditReporting.Report> ( report_NameChanged );
                    report.ScheduleCreated += new Action<AaReport>(report_ScheduleCreated);
                    report.ScheduleDeleted += new Action<AaReport>(report_ScheduleDeleted);
                    // Only the Live View node is drawn in italics, matched by name without regard
                    // to case.
                    if (node.Text.Equals(Properties.Resources.LiveViewReportName, StringComparison.CurrentCultureIgnoreCase))
                    {
                        node.Override.NodeAppearance.FontData.Italic = Infragistics.Win.DefaultableBoolean.True;
                    }
                }

                // Activating the first node raises utReports_AfterActivate, which sets
                // CurrentReport. Selecting it raises the selection event that enables or disables
                // Delete and Properties.
                if (utReports.Nodes.Count > 0)
                {
                    utReports.ActiveNode = utReports.Nodes[0];
                    utReports.ActiveNode.Selected = true;
                }

            }
            catch (Exception x)
            {
                // Logs the exception and shows its message; the tree may be left partly filled.
                DisplayException(x);
            }

		}

		#endregion

        #region Private Functions

        // <summary>
        // Responds to the name changes
        // </summary>
        // <param name="obj">The renamed report</param>
        private void report_NameChanged(SolneLio.Common.AuditReporting.Report obj)
        {
            // NameChanged passes the base Report type, so it is cast before looking up the node; a
            // report that is not an AaReport arrives as null.
            UpdateReportTreeNodeView(obj as AaReport);
        }

        // <summary>
        // Responds when a scheduled task is deleted
        // </summary>
        // <param name="obj">AaReport object whose schedule is deleted</param>
        private void report_ScheduleDeleted(AaReport obj)
        {
            // A schedule change only alters the icon, but the shared update also rewrites the
            // node's text.
            UpdateReportTreeNodeView(obj);
        }

        // <summary>
        // Responds when a scheduled task is created
        // </summary>
        // <param name="obj">AaReport object whose schedule is created</param>
        private void report_ScheduleCreated(AaReport obj)
        {
            UpdateReportTreeNodeView(obj);
        }

        // <summary>
        // Update the report tree node view
        // </summary>
        // <param name="r">Modified AaReport object</param>
        private void UpdateReportTreeNodeView(AaReport r)
        {
            // Linear search by Equals; r must not be null, and only the first matching node is
            // updated.
            foreach (UltraTreeNode node in utReports.Nodes)
            {
                AaReport report = node.Tag as AaReport;
                if (r.Equals(report))
                {
                    node.Text = report.Name;
                    // The images are cleared before one is added, so a report that gains and loses
                    // schedules still shows a single icon.
                    node.LeftImages.Clear();
                    if (report.Schedule == null)
                    {
                        node.LeftImages.Add(Properties.Resources.document_16);
                    }
                    else
                    {
                        node.LeftImages.Add(Properties.Resources.document_time_16);
                    }
                    break;
                }
            }
        }


        // <summary>
        // Performs the ToolClick events in the UI.  This is the heart of the whole GUI.
        // </summary>
        // <param name="sender">Event source</param>
        // <param name="e">Event arguments</param>
        private void ultraToolbarsManager_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Dispatches on the tool key. The same keys are used by the toolbar buttons and by
            // both popup menus, so one handler serves them all.
            try
            {
                // Keys are compared exactly and with case sensitivity, against the tool names
                // created in InitializeComponent.
                if (e.Tool.Key.Equals("NewReport"))
                {
                    (new CreateNewReportAction(this, AuditingManager.Instance)).Execute();
                }
                else if (e.Tool.Key.Equals("DeleteReport"))
                {
                    (new DeleteReportAction(this, AuditingManager.Instance)).Execute();
                }
                else if (e.Tool.Key.Equals("Preferences"))
                {
                    // Opens the preferences dialog over the pages registered in the constructor.
                    EditPreferences();
                }
                else if (e.Tool.Key.Equals("ReportProperties"))
                {
                    // The Properties dialog is opened for the first selected node.
                    ShowReportProperties();
                }
                else if (e.Tool.Key.Equals("CopyReport"))
                {
                    // The Live View report is copied through the Save As name prompt and any other
                    // report through the Copy As prompt. This name test is case-sensitive.
                    // AddReport is passed as the callback that puts the copied report into the
                    // tree.
                    if (utReports.SelectedNodes[0].Text.Equals(Properties.Resources.LiveViewReportName))
                    {
                        CopyReportAction.Execute(utReports.SelectedNodes[0].Tag as AaReport, AuditingManager.Instance, GetSaveAsReportName, DisplayInformation, AddReport);
                    }
                    else
                    {
                        CopyReportAction.Execute(utReports.SelectedNodes[0].Tag as AaReport, AuditingManager.Instance, GetCopyAsReportName, DisplayInformation, AddReport);
                    }

                }
            }
            catch (Exception x)
            {
                DisplayException(x);
            }
        }

        // <summary>
        // Displays the report properties dialog
        // </summary>
        private void ShowReportProperties()
        {
            // A node must be selected. The Properties button is enabled only when exactly one node
            // other than Live View is selected.
            AaReport r = utReports.SelectedNodes[0].Tag as AaReport;
            ReportInfoDialog rd = new ReportInfoDialog(r, false);
            rd.ShowDialog(this);
        }

		// <summary>
		// Handles the rename report name event.
		// </summary>
		// <param name="reportName">By reference, the original report name</param>
		// <returns>The response from the user</returns>
        private UserResponse GetRenameReportName(ref string reportName)
        {
			// Name prompts share one pattern: reportName is passed in as the suggested name. On
			// Cancel it is left unchanged and Cancel is returned; otherwise it is replaced with
			// the edited text and OK is returned.
			ReportNameEditor editor = new ReportNameEditor();
			editor.ReportName = reportName;
			editor.Image = Properties.Resources.document_exchange_48;
			UserDialog dlg = new UserDialog(editor);
			if (dlg.ShowDialog(this) == DialogResult.Cancel)
				return UserResponse.Cancel;
			reportName = editor.ReportName;
			return UserResponse.OK;
		}

        // <summary>
        // Gets the "Save As..." report name
        // </summary>
        // <param name="reportName">The new save-as report name</param>
        // <returns></returns>
        private UserResponse GetSaveAsReportName(ref string reportName)
        {
            // Same prompt as the rename one, with the save-as picture; used for copying the Live
            // View report.
            ReportNameEditor editor = new ReportNameEditor();
            editor.ReportName = reportName;
            editor.Image = Properties.Resources.save_as_48;
            UserDialog dlg = new UserDialog(editor);
            if (dlg.ShowDialog(this) == DialogResult.Cancel)
                return UserResponse.Cancel;
            reportName = editor.ReportName;
            return UserResponse.OK;
        }

        // <summary>
        // Gets the copy-as report name
        // </summary>
        // <param name="reportName">The new copy-as report name</param>
        // <returns></returns>
        private UserResponse GetCopyAsReportName(ref string reportName)
        {
            // Same prompt again, with the copy picture; used for copying any other report.
            ReportNameEditor editor = new ReportNameEditor();
            editor.ReportName = reportName;
            editor.Image = Properties.Resources.copy_48;
            UserDialog dlg = new UserDialog(editor);
            if (dlg.ShowDialog(this) == DialogResult.Cancel)
                return UserResponse.Cancel;
            reportName = editor.ReportName;
            return UserResponse.OK;
        }

		// <summary>
		// Update the report name view after the underlying report name has changed
		// </summary>
		// <param name="report">The report instance with the updated name</param>
        private void UpdateReportNameView(AaReport report)
        {
            // After renaming the node, this also makes the node the only selection and the active
            // node, which raises AfterActivate and so updates CurrentReport.
            foreach (UltraTreeNode node in utReports.Nodes)
            {
                AaReport r = node.Tag as AaReport;
                if (r.Equals(report))
                {
                    node.Text = report.Name;
                    utReports.SelectedNodes.Clear();
                    utReports.ActiveNode = node;
                    utReports.ActiveNode.Selected = true;
                    break;
                }
            }
        }

		// <summary>
		// Informs the user
		// </summary>
		// <param name="info">Information to display</param>
		// <returns>User Response</returns>
        private UserResponse DisplayRenameReportInformation(string info)
        {
            // Wraps DisplayInformation in a callback that returns a UserResponse; the result is
            // always OK.
            DisplayInformation(info);
            return UserResponse.OK;
        }

        // <summary>
        // Edits the preferences
        // </summary>
        private void EditPreferences()
        {
            // The dialog is modal and its result is not inspected; any changes are made by the
            // preference pages themselves.
            PreferencesView preferencesView = new PreferencesView(PreferencesManager.Instance);
            UserDialog dlg = new UserDialog(preferencesView);
            dlg.ShowDialog(this);
        }

        // <summary>
        // Displays informational message to the user
        // </summary>
        // <param name="information">Message to the user</param>
        private void DisplayInformation(string information)
        {
            // Every message from this control uses the AuditReportingTitle caption and an OK
            // button.
            MessageBox.Show(information, Properties.Resources.AuditReportingTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // <summary>
        // Displays exception information to the user
        // </summary>
        // <param name="x">Exception</param>
        private void DisplayException(Exception x)
        {
            // The full exception goes to the log and the user sees only its message.
            log.Error(x);
            DisplayInformation(x.Message);
        }


        // <summary>
        // Synchronizes the view when the tree node changes
        // </summary>
        // <param name="sender">Event source</param>
        // <param name="e">Event arguments</param>
        private void utReports_AfterActivate(object sender, NodeEventArgs e)
        {
            try
            {
                // TreeNode is null when activation is cleared, for example when AddReport sets
                // ActiveNode to null, and CurrentReport is cleared to match.
                if (e.TreeNode == null)
                {
                    AuditingManager.Instance.CurrentReport = null;
                }
                else
                {
                    AuditingManager.Instance.CurrentReport = e.TreeNode.Tag as AaReport;
                }
            }
            catch (Exception x)
            {
                // Errors from setting the current report are shown only while the database is
                // available; otherwise they are dropped silently.
                if (AuditingManager.Instance.IsDbAvailable)
                {
                    DisplayException(x);
                }
            }
        }

        // <summary>
        // Display contextual menus when the mouse is right-clicked over the report tree
        // </summary>
        // <param name="sender">Event source</param>
        // <param name="e">Event arguments</param>
        private void utReports_MouseDown(object sender, MouseEventArgs e)
        {

            // The right-click decides which popup the tree uses as its context menu. Over a node,
            // it uses ReportMenu and selects that node; over empty space, it uses AuditingMenu and
            // clears the selection. Activation is not changed here, so CurrentReport stays the
            // same until the menu closes.
            if (e.Button == MouseButtons.Right)
            {
                UltraTreeNode node = utReports.GetNodeFromPoint(e.Location);
                if (node != null)
                {
                    ultraToolbarsManager.SetContextMenuUltra(utReports, "ReportMenu");
                    node.Selected = true;
                }
                else
                {
                    ultraToolbarsManager.SetContextMenuUltra(utReports, "AuditingMenu");
                    utReports.SelectedNodes.Clear();
                }

            }

        }

        // <summary>
        // AddReport callback
        // </summary>
        // <param name="report"></param>
        private void AddReport(AaReport report)
        {
            ((IAuditReportingManagerView)this).AddReport((Report)report);
        }
        #endregion

        #region IAuditReportingManagerView Members

        // <summary>
        // Adds a report to the view
        // </summary>
        // <param name="report">AaReport to add to the view</param>
        void IAuditReportingManagerView.AddReport(SolneLio.Common.AuditReporting.Report report)
        {
            // Builds a node the same way as DoRefreshBrowser. NameChanged is subscribed for any
            // Report; schedule events, selection and activation apply only to an AaReport.
            UltraTreeNode node = utReports.Nodes.Add();
            node.Text = report.Name;
            node.Tag = report;
            if (report.Schedule == null)
            {
                node.LeftImages.Add(Properties.Resources.document_16);
            }
            else
            {
                node.LeftImages.Add(Properties.Resources.document_time_16);
            }

            report.NameChanged += new Action<SolneLio.Common.AuditReporting.Report> ( report_NameChanged );


            AaReport r = report as AaReport;
            // A report that is not an AaReport keeps its node and rename handling, but is not
            // selected or activated.
            if (r == null)
                return;

            r.ScheduleCreated += new Action<AaReport>(report_ScheduleCreated);
            r.ScheduleDeleted += new Action<AaReport>(report_ScheduleDeleted);
            utReports.SelectedNodes.Clear();
            node.Selected = true;
            // Activation is cleared and then moved to the new node, so utReports_AfterActivate
            // sets CurrentReport from the node that ends up active.
            utReports.ActiveNode = null;
            utReports.ActiveNode = node;
        }

        // <summary>
        // Closes the view - required by interface
        // </summary>
        void IAuditReportingManagerView.CloseView()
        {

        }

        // <summary>
        // Displays the yes no dialog
        // </summary>
        // <param name="title">Dialog title</param>
        // <param name="msg">Dialog message</param>
        // <returns>Response to the query</returns>
        QueryResponse IAuditReportingManagerView.DisplayYesNoQuery(string title, string msg)
        {
            // The active form owns the box and lends it its caption. No is the default button; Yes
            // and No are mapped directly and any other result becomes Cancel.
            DialogResult response = MessageBox.Show(Form.ActiveForm, msg, Form.ActiveForm.Text,
			                     MessageBoxButtons.YesNo, MessageBoxIcon.Question,
			                     MessageBoxDefaultButton.Button2);

            if (response == DialogResult.Yes)
				return QueryResponse.Yes;
			else if (response == DialogResult.No)
				return QueryResponse.No;
			else
				return QueryResponse.Cancel;

        }

        // <summary>
        // Gets the report information
        // </summary>
        // <param name="oldReportInfo">Report information of an existing report if present, or null if no existing report</param>
        // <returns>A new Report reference containing new report information</returns>
        SolneLio.Common.AuditReporting.Report IAuditReportingManagerView.GetReportInfo(SolneLio.Common.AuditReporting.Report oldReportInfo )
        {
            // Convert the arguments to a concrete AaReport object
            AaReport oi = new AaReport();
            // Seeds the dialog: an existing report gives its name, server and database, and a new
            // one gets an empty name with the manager's default instance and database.
            if (oldReportInfo != null)
            {
                oi.Name = oldReportInfo.Name;
                oi.DatabaseServer = oldReportInfo.DatabaseServer;
                oi.DatabaseInstance = oldReportInfo.DatabaseInstance;
            }
            else
            {
                oi.Name = String.Empty;
                oi.DatabaseServer = AuditingManager.Instance.DefaultReportSqlInstance;
                oi.DatabaseInstance = AuditingManager.Instance.DefaultReportDatabaseName;
            }

            
            //Get report infomation in dialog box
            ReportInfoDialog dlg = new ReportInfoDialog(oi, true);
            dlg.Text = Properties.Resources.CreateNewReportDlgTitle;
            // When the active form would need Invoke because the call came from another thread, no
            // dialog is shown and null is returned, the same result as Cancel.
            if (Form.ActiveForm != null)
            {
                if (Form.ActiveForm.InvokeRequired)
                {
                    return null;
                }
            }
            
            // The dialog was given oi, so on OK the edited oi is returned; Cancel returns null.
            if (dlg.ShowDialog(Form.ActiveForm) == DialogResult.Cancel)
                return null;

            return oi;
        }

        // <summary>
        // Removes the report from the view
        // </summary>
        // <param name="report">Report to remove</param>
        void IAuditReportingManagerView.RemoveReport(SolneLio.Common.AuditReporting.Report report)
        {
            // Nodes are matched by ID rather than Equals. The loop ends right after removing, so
            // enumeration does not continue over the changed collection.
            foreach (UltraTreeNode node in utReports.Nodes)
            {
                AaReport r = node.Tag as AaReport;
                if (r.ID == report.ID)
                {
                    utReports.Nodes.Remove(node);
                    utReports.SelectedNodes.Clear();
                    // After removal the selection moves back to whichever node remains active;
                    // with none active, CurrentReport is cleared.
                    if (utReports.ActiveNode != null)
                        utReports.ActiveNode.Selected = true;
                    else
                        AuditingManager.Instance.CurrentReport = null;

                    break;
                }
            }
        }

        // <summary>
        // Gets or sets the selected report
        // </summary>
        SolneLio.Common.AuditReporting.Report IAuditReportingManagerView.SelectedReport
        {
            // Returns the first selected node's report; at least one node must be selected.
            get
            {
                return utReports.SelectedNodes[0].Tag as AaReport;
            }
            set
            {
                // Selects only the first node whose report has the same ID; with no match nothing
                // is left selected. The active node and CurrentReport are not changed.
                utReports.SelectedNodes.Clear();
                foreach (UltraTreeNode node in utReports.Nodes)
                {
                    AaReport r = node.Tag as AaReport;
                    if (r.ID == value.ID)
                    {
                        node.Selected = true;
                        break;
                    }
                }
            }
        }

        #endregion





        #region IAuditReportingView Members

        // <summary>
        // Display information dialog
        // </summary>
        // <param name="information">Information to display</param>
        void IAuditReportingView.DisplayInformation(string information)
        {
            // The interface call goes through the same message box as the control's own messages.
            DisplayInformation(information);
        }



        #endregion

        // <summary>
        // Resets the contextual menu after closing up
        // </summary>
        // <param name="sender">Event source</param>
        // <param name="e">Event arguments</param>
        private void ultraToolbarsManager_AfterToolCloseup(object sender, ToolDropdownEventArgs e)
        {
            // When ReportMenu closes with one of its three commands as the active tool, the
            // right-clicked selection becomes the active node so that CurrentReport follows it.
            // When the menu is dismissed, the selection goes back to the node that was already
            // active.
            if (e.Tool.Key.Equals("ReportMenu"))
            {
                PopupMenuTool tool = e.Tool as PopupMenuTool;

                if (tool.Tools["ReportProperties"].IsActiveTool || tool.Tools["DeleteReport"].IsActiveTool || tool.Tools["CopyReport"].IsActiveTool)
                {
                    utReports.ActiveNode = utReports.SelectedNodes[0];
                }
                else
                {
                    utReports.SelectedNodes.Clear();
                    if (utReports.ActiveNode != null)
                    {
                        utReports.ActiveNode.Selected = true;
                    }
                }
            }
            else if (e.Tool.Key.Equals("AuditingMenu"))
            {
                // A right-click on empty space cleared the selection, so closing AuditingMenu
                // selects the active node again.
                utReports.SelectedNodes.Clear();
                if (utReports.ActiveNode != null)
                {
                    utReports.ActiveNode.Selected = true;
                }
            }
        }

        // <summary>
        // Enables or disables the toolbar bars after selected report node changes
        // </summary>
        // <param name="sender">Event Source</param>
        // <param name="e">Event Arguments</param>
        private void utReports_AfterSelect(object sender, SelectEventArgs e)
        {
            ((ButtonTool)ultraToolbarsManager.Tools["DeleteReport"]).SharedProps.Enabled = (e.NewSelections.Count > 0) && (!e.NewSelections[0].Text.Equals(Properties.Resources.LiveViewReportName, StringComparison.CurrentCultureIgnoreCase));
            ((ButtonTool)ultraToolbarsManager.Tools["ReportProperties"]).SharedProps.Enabled = (e.NewSelections.Count == 1) && (!e.NewSelections[0].Text.Equals(Properties.Resources.LiveViewReportName, StringComparison.CurrentCultureIgnoreCase));
        }

        // <summary>
        // Switches between the "Save As" and "Copy As" icons
        // </summary>
        // <param name="sender">Event Source</param>
        // <param name="e">Event Arguments</param>
        private void ultraToolbarsManager_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            // Before ReportMenu opens from the tree, the shared CopyReport tool is relabelled. The
            // Live View report gets the Save As caption and icon, and any other report gets Copy
            // As. This matches the case-sensitive name test that ToolClick uses to pick the name
            // prompt.
            if (e.Tool.Key.Equals("ReportMenu"))
            {
                if (e.SourceControl is UltraTree)
                {
                    UltraTree ultraTree = e.SourceControl as UltraTree;
                    if (ultraTree.SelectedNodes.Count > 0)
                    {
                        AaReport report = ultraTree.SelectedNodes[0].Tag as AaReport;
                        if (report != null)
                        {
                            if (report.Name.Equals(Properties.Resources.LiveViewReportName))
                            {
                                ultraToolbarsManager.Tools["CopyReport"].SharedProps.Caption = Properties.Resources.SaveAsButtonText;
                                ultraToolbarsManager.Tools["CopyReport"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.save_as_16;
                            }
                            else
                            {
                                ultraToolbarsManager.Tools["CopyReport"].SharedProps.Caption = Properties.Resources.CopyAsButtonText;
                                ultraToolbarsManager.Tools["CopyReport"].SharedProps.AppearancesSmall.Appearance.Image = Properties.Resources.copy_16;
                            }
                        }
                    }
                }
            }
        }
	}
}
