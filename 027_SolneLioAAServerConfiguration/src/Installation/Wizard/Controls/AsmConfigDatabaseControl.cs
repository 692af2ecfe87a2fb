/*
 * Lets the user pick a SQL Server instance and database, choose Windows or SQL Server
 * authentication, test the connection and save the choice into the static AsmDataConnectionString
 * members. The constructor pre-fills the controls from those members when they are already
 * initialized. Servers are listed through SMO the first time the server drop-down opens or on
 * Refresh, while databases are fetched each time their drop-down opens, with system databases
 * filtered out. Test and Save both run ValidateFields, then BuildConnectionString, then a
 * connection test and a schema check, and Save writes settings only after these pass. Creating a
 * database launches an external wizard, waits for it, then reloads settings, raising
 * DatabaseWizardOpened and DatabaseWizardClosed around the launch.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Data.SqlClient;

using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls
{
    public partial class AsmConfigDatabaseControl : UserControl
    {
        #region Fields

        /// <summary>
        /// File name of the wizard executable, looked for in the application's base directory by
        /// OnButtonCreateNewDatabaseClick.
        /// </summary>
        private const string DB_WIZARD_NAME = "DatabaseWizard.exe";

        #endregion Fields

        #region Construction

        public AsmConfigDatabaseControl()
        {
            InitializeComponent();

            // Pre-filling from stored settings is skipped when DesignMode reports design-time
            // hosting.
            if (!DesignMode)
            {
                LoadCurrentSettings();
            }
        }

        #endregion Construction

        #region Event Handlers

        private void OnRadioButtonSQLAuthenticationCheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so it fires for the button being unchecked as
            // well as the one being checked; either way the panel follows the SQL option, making
            // credentials editable only under SQL Server authentication.
            _PanelUserName.Enabled = _RadioButtonSQLServerAuthentication.Checked;
        }

        #region DatabaseServer Events

        // indicates if the user has clicked the DatabaseList to show the available database Servers
        private bool DatabaseServersInitialized
        {
            // Stays false until an enumeration completes without throwing, so a failed enumeration
            // is retried on the next drop-down.
            get;
            set;
        }

        private void OnComboxServerNameDropDown(object sender, EventArgs e)
        {
            // Enumeration is slow, so it runs only on the first drop-down; later refreshes go
            // through the Refresh button.
            if (!DatabaseServersInitialized)
            {
                LoadDatabaseServers();
            }
        }

        #endregion DatabaseServer Events


        #region LoadDatabasesList

        private void LoadDatabaseServers()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // The list is cleared before enumerating, so if enumeration throws the list stays
                // empty, including any server added earlier by LoadCurrentSettings.
                _ComboxServerName.Items.Clear();
                // SMO returns one row per discovered instance; only the Name column is copied into
                // the combo box.
                DataTable dataTable = SmoApplication.EnumAvailableSqlServers();

                foreach (DataRow row in dataTable.Rows)
                {
                    _ComboxServerName.Items.Add(row["Name"].ToString());
                }

                if (_ComboxServerName.Items.Count > 0)
                {
                    // Selects the first discovered server, replacing any earlier choice, since the
                    // old items were cleared above.
                    _ComboxServerName.SelectedIndex = 0;
                }

                DatabaseServersInitialized = true;
            }
            catch (Exception ex)
            {
                // Errors are traced and shown rather than rethrown, because this runs from UI
                // event handlers.
                Trace.WriteLine(ex);
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion LoadDatabasesList

        private void OnButtonRefreshClick(object sender, EventArgs e)
        {
            LoadDatabaseServers();
        }

        #endregion Event Handlers

        private void LoadDatabases()
        {
            try
            {
                // A name typed into the box but not picked from the list leaves SelectedItem null,
                // so nothing loads and the current database list is left as it is.
                if (_ComboxServerName.Items.Count == 0 || _ComboxServerName.SelectedItem == null)
                    return;

                _ComboBoxDatabaseName.Items.Clear();

                SqlConnectionInfo conInfo = new SqlConnectionInfo();
                // Credentials are copied only under SQL Server authentication; with Windows
                // authentication the connection uses integrated security.
                conInfo.UseIntegratedSecurity = _RadioButtonWindowAuthentication.Checked;

                if (_RadioButtonSQLServerAuthentication.Checked)
                {
                    conInfo.UserName = _TextBoxUserName.Text;
                    conInfo.Password = _TextBoxPassword.Text;
                }

                conInfo.ServerName = _ComboxServerName.SelectedItem.ToString();

                ServerConnection svrCon = new ServerConnection(conInfo);
                Microsoft.SqlServer.Management.Smo.Server svr = new Microsoft.SqlServer.Management.Smo.Server(svrCon);

                // Enumerating Databases connects to the server with conInfo, so a bad server or
                // wrong credentials surface as an exception caught below.
                foreach (Database db in svr.Databases)
                {
                    if (IsUserDatabase(db.Name))
                    {
                        _ComboBoxDatabaseName.Items.Add(db.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Comparison ignores case: "MASTER" or "TempDB" give false, while any other name,
        /// including an empty one, gives true.
        /// </summary>
        private bool IsUserDatabase(string databaseName)
        {
            string[] systemDatabases = { "master", "model", "msdb", "tempdb" };
            foreach (String systemDatabase in systemDatabases)
            {
                if (String.Compare(systemDatabase, databaseName, true) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        private void OnComboBoxDatabaseNameDropDown(object sender, EventArgs e)
        {
            // Runs on every drop-down, so the list always reflects the currently selected server
            // and credentials.
            LoadDatabases();


        }

        private void OnButtonTestConnectionClick(object sender, EventArgs e)
        {
            // ValidateFields shows its own message on failure, so nothing more is reported here.
            if (!ValidateFields())
            {
                return;
            }

            // Try to connect to the database.
            string serverName = _ComboxServerName.Text;
            string databaseName = _ComboBoxDatabaseName.Text;
            string userName = _TextBoxUserName.Text;
            string password = _TextBoxPassword.Text;
            bool useWindowsAuth = _RadioButtonWindowAuthentication.Checked;
            TestDatabaseConnection(serverName, databaseName, userName, password, useWindowsAuth);
        }

        /// <summary>
        /// Builds the connection string from the current control values, then runs the connection
        /// test and the schema check in that order, stopping with an error box at the first
        /// failure; the success box appears only when both pass.
        /// </summary>
        private void TestDatabaseConnection(string serverName,
                                            string databaseName,
                                            string userName,
                                            string password,
                                            bool useWindowsAuthen)
        {
            try
            {
                // Build the connection string first.
                SqlConnectionStringBuilder builder = BuildConnectionString();

                // quickly tests if there is a connection.
                if (!AsmDataConnectionString.TestDatabaseConnection(builder.ToString()))
                {
                    MessageBox.Show("Failed to establish a connection to the selected database.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The schema check follows the connection test so that an unreachable database is
                // reported as a connection failure rather than as an invalid schema.
                if (!AsmDataConnectionString.ValidateDatabaseSchema(builder.ToString()) )
                {
                    string message = "The selected database does not appear to be a valid Active Administrator database.";
                    MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                
                MessageBox.Show("Successfully connected to the selected database.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);		
            }
        }

        private void OnButtonCreateNewDatabaseClick(object sender, EventArgs e)
        {
            try
            {
                // Opened is raised first and Closed in the finally block, so a listener always
                // gets a matching Closed, even if launching the wizard throws.
                OnDatabaseWizardOpened(EventArgs.Empty);
                this.Cursor = Cursors.WaitCursor;
                // The button is disabled and the wait cursor shown for the whole wizard run; both
                // are restored in finally.
                _ButtonCreateNewDatabase.Enabled = false;

                string startPath = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, DB_WIZARD_NAME);

                // If the wizard executable is absent, nothing happens and no message is shown.
                if (File.Exists(startPath))
                {
                    Process p = new Process();
                    p.StartInfo = new ProcessStartInfo(startPath, "/Operation=CREATEDATABASE");
                    
                    //Run the external process & wait for it to finish
                    p.Start();
                    // Blocks the UI thread until the wizard process exits.
                    p.WaitForExit();

                    // Settings are reloaded only when CanInitialize reports true; Initialize(true)
                    // runs before LoadCurrentSettings so the controls read the refreshed values.
                    if (AsmDataConnectionString.CanInitialize)
                    {
                        AsmDataConnectionString.Initialize(true);
                        LoadCurrentSettings();
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                _ButtonCreateNewDatabase.Enabled = true;
                OnDatabaseWizardClosed(EventArgs.Empty);
            }
        }

        private void LoadCurrentSettings()
        {
            try
            {
                // When settings are not initialized, the controls keep their designer defaults:
                // Windows authentication and empty lists.
                if (AsmDataConnectionString.IsInitialized)
                {
                    // The stored name is added first if missing so the SelectedItem assignment
                    // below finds a matching item.
                    if (!_ComboBoxDatabaseName.Items.Contains(AsmDataConnectionString.DatabaseName))
                    {
                        _ComboBoxDatabaseName.Items.Add(AsmDataConnectionString.DatabaseName);
                    }

                    _ComboBoxDatabaseName.SelectedItem = AsmDataConnectionString.DatabaseName;

                    if (!_ComboxServerName.Items.Contains(AsmDataConnectionString.DatabaseServer))
                    {
                        _ComboxServerName.Items.Add(AsmDataConnectionString.DatabaseServer);
                    }

                    _ComboxServerName.SelectedItem = AsmDataConnectionString.DatabaseServer;

                    // Setting Checked fires the shared CheckedChanged handler, which enables the
                    // credentials panel for SQL Server authentication.
                    if (AsmDataConnectionString.IntegratedSecurity)
                    {
                        _RadioButtonWindowAuthentication.Checked = true;
                    }
                    else
                    {
                        _RadioButtonSQLServerAuthentication.Checked = true;
                        _TextBoxUserName.Text = AsmDataConnectionString.DatabaseUsername;
                        _TextBoxPassword.Text = AsmDataConnectionString.DatabasePassword;
                        // The confirm box gets the same password so ValidateFields passes without
                        // retyping.
                        _TextBoxConfirmPassword.Text = AsmDataConnectionString.DatabasePassword;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Checks run in order and the first failure shows its message and returns false;
        /// credential checks apply only under SQL Server authentication, where an empty password
        /// passes as long as the confirmation is also empty.
        /// </summary>
        private bool ValidateFields()
        {
            if (string.IsNullOrEmpty(_ComboxServerName.Text))
            {
                MessageBox.Show("SQL Server name required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(_ComboBoxDatabaseName.Text))
            {
                MessageBox.Show("Database name required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // only check authentication while databaseSQLAuthenticationRadioButton is selected
            if (_RadioButtonSQLServerAuthentication.Checked && _TextBoxUserName.Text.Length == 0)
            {
                MessageBox.Show("Username is required for SQL authentication.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (_RadioButtonSQLServerAuthentication.Checked
                && _TextBoxPassword.Text != _TextBoxConfirmPassword.Text)
            {
                MessageBox.Show("Passwords do not match.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns false and leaves stored settings untouched when validation, the connection test
        /// or the optional schema check fails; the AsmDataConnectionString members are written only
        /// after all checks pass.
        /// </summary>
        public bool Save(bool validateSchema)
        {
            if (!ValidateFields())
            {
                return false;
            }

            // Build the connection string first.
            SqlConnectionStringBuilder builder = BuildConnectionString();

            // quickly tests if there is a connection.
            if (!AsmDataConnectionString.TestDatabaseConnection(builder.ToString()))
            {
                MessageBox.Show("Failed to establish a connection to the selected database.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (validateSchema)
            {
                if (!AsmDataConnectionString.ValidateDatabaseSchema(builder.ToString()))
                {
                    string message = "The selected database does not appear to be a valid Active Administrator database.";
                    MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

            }

            // Save the database settings.
            AsmDataConnectionString.DatabaseServer = _ComboxServerName.Text;
            AsmDataConnectionString.DatabaseName = _ComboBoxDatabaseName.Text;
            AsmDataConnectionString.IntegratedSecurity = _RadioButtonWindowAuthentication.Checked;
            // Username and password are stored whatever the authentication mode, taking whatever
            // the boxes currently hold.
            AsmDataConnectionString.DatabaseUsername = _TextBoxUserName.Text;
            AsmDataConnectionString.DatabasePassword = _TextBoxPassword.Text;

            // A zero timeout is replaced with 15; any nonzero stored value is kept.
            if (AsmDataConnectionString.ConnectionTimeout == 0)
            {
                AsmDataConnectionString.ConnectionTimeout = 15;
            }

            return true;
        }

        /// <summary>
        /// Reads the Text properties rather than SelectedItem, so a typed server name works here
        /// even though LoadDatabases needs a selected item; with IntegratedSecurity true, SqlClient
        /// ignores the user ID and password.
        /// </summary>
        private SqlConnectionStringBuilder BuildConnectionString()
        {
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            builder.DataSource = _ComboxServerName.Text;
            builder.InitialCatalog = _ComboBoxDatabaseName.Text;

            builder.IntegratedSecurity = _RadioButtonWindowAuthentication.Checked;
            builder.Password = _TextBoxPassword.Text;
            builder.UserID = _TextBoxUserName.Text;

            return builder;
        }
        #region Events

        /// <summary>
        /// Raised just before the database wizard is launched; its counterpart below is raised
        /// after the wizard exits or the launch fails.
        /// </summary>
        public event EventHandler DatabaseWizardOpened;
        private void OnDatabaseWizardOpened(EventArgs e)
        {
            if (DatabaseWizardOpened != null)
            {
                DatabaseWizardOpened(this, e);
            }
        }

        public event EventHandler DatabaseWizardClosed;
        private void OnDatabaseWizardClosed(EventArgs e)
        {
            if (DatabaseWizardClosed != null)
            {
                DatabaseWizardClosed(this, e);
            }
        }

		#endregion Events
		private void OnLinkLabelDLSql2008Clicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            // Process.Start hands the link text from application settings to the shell, which
            // opens it with the default handler.
            Process.Start(Properties.Settings.Default.Sql2005DownloadLink);
        }

		private void OnLinkDownloadMSSQL2008LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            Process.Start(Properties.Settings.Default.Sql2008DownloadLink);
        }
    }
}
