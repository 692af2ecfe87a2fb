using System;
using System.Windows.Forms;
using Microsoft.SqlServer.MessageBox;
using SolneLio.Common.DbLibrary.Helper_Classes;
using SolneLio.Common.DbWizard.Dialogs;
using SolneLio.Common.DbWizard.Properties;
using SolneLio.Common.DbWizard.Utility_Classes;

namespace SolneLio.Common.DbWizard.Wizard_Pages
{
    /// <summary>
    /// Asks for the server, the database and the login. The first visit of an operation starts
    /// from the connection saved in the registry. On Next the values go to the library's
    /// ConnectionParams and, unless the operation needs no connection, the library connects.
    /// </summary>
    public class EstablishConnectionPage : WizardInternalPage
    {
        private Label labelServer;
        private TextBox textBoxServer;
        private Button buttonBrowseServers;
        private Label labelDatabase;
        private ComboBox comboBoxDatabase;
        private GroupBox groupBoxAuthentication;
        private RadioButton radioButtonWindows;
        private RadioButton radioButtonSql;
        private Label labelUserName;
        private TextBox textBoxUserName;
        private Label labelPassword;
        private TextBox textBoxPassword;

        private DatabaseMgr.EstablishConnectionModes _mode;

        /// <summary>
        /// Connects to the database on Next.
        /// </summary>
        public EstablishConnectionPage()
            : this(true, false)
        {
        }

        /// <param name="connect">Connect on Next; without it only the values are kept.</param>
        /// <param name="serverOnly">Connect to the server alone, for a database that does not exist
        /// yet.</param>
        public EstablishConnectionPage(bool connect, bool serverOnly)
        {
            InitializeComponent();

            if (!connect)
                _mode = DatabaseMgr.EstablishConnectionModes.NoConnectionRequired;
            else if (serverOnly)
                _mode = DatabaseMgr.EstablishConnectionModes.ConnectImmediateServerOnly;
            else
                _mode = DatabaseMgr.EstablishConnectionModes.ConnectImmediate;
        }

        private void InitializeComponent()
        {
            this.labelServer = new System.Windows.Forms.Label();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.buttonBrowseServers = new System.Windows.Forms.Button();
            this.labelDatabase = new System.Windows.Forms.Label();
            this.comboBoxDatabase = new System.Windows.Forms.ComboBox();
            this.groupBoxAuthentication = new System.Windows.Forms.GroupBox();
            this.radioButtonWindows = new System.Windows.Forms.RadioButton();
            this.radioButtonSql = new System.Windows.Forms.RadioButton();
            this.labelUserName = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.groupBoxAuthentication.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelServer
            // 
            this.labelServer.AutoSize = true;
            this.labelServer.Location = new System.Drawing.Point(30, 88);
            this.labelServer.Name = "labelServer";
            this.labelServer.Text = "Server:";
            // 
            // textBoxServer
            // 
            this.textBoxServer.Location = new System.Drawing.Point(130, 85);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new System.Drawing.Size(290, 20);
            this.textBoxServer.TabIndex = 0;
            // 
            // buttonBrowseServers
            // 
            this.buttonBrowseServers.Location = new System.Drawing.Point(426, 83);
            this.buttonBrowseServers.Name = "buttonBrowseServers";
            this.buttonBrowseServers.Size = new System.Drawing.Size(30, 23);
            this.buttonBrowseServers.TabIndex = 1;
            this.buttonBrowseServers.Text = "...";
            this.buttonBrowseServers.Click += new System.EventHandler(this.buttonBrowseServers_Click);
            // 
            // labelDatabase
            // 
            this.labelDatabase.AutoSize = true;
            this.labelDatabase.Location = new System.Drawing.Point(30, 118);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Text = "Database:";
            // 
            // comboBoxDatabase
            // 
            this.comboBoxDatabase.Location = new System.Drawing.Point(130, 115);
            this.comboBoxDatabase.Name = "comboBoxDatabase";
            this.comboBoxDatabase.Size = new System.Drawing.Size(290, 21);
            this.comboBoxDatabase.TabIndex = 2;
            this.comboBoxDatabase.DropDown += new System.EventHandler(this.comboBoxDatabase_DropDown);
            // 
            // groupBoxAuthentication
            // 
            this.groupBoxAuthentication.Controls.Add(this.radioButtonWindows);
            this.groupBoxAuthentication.Controls.Add(this.radioButtonSql);
            this.groupBoxAuthentication.Controls.Add(this.labelUserName);
            this.groupBoxAuthentication.Controls.Add(this.textBoxUserName);
            this.groupBoxAuthentication.Controls.Add(this.labelPassword);
            this.groupBoxAuthentication.Controls.Add(this.textBoxPassword);
            this.groupBoxAuthentication.Location = new System.Drawing.Point(16, 150);
            this.groupBoxAuthentication.Name = "groupBoxAuthentication";
            this.groupBoxAuthentication.Size = new System.Drawing.Size(457, 140);
            this.groupBoxAuthentication.TabIndex = 3;
            this.groupBoxAuthentication.TabStop = false;
            this.groupBoxAuthentication.Text = "Authentication";
            // 
            // radioButtonWindows
            // 
            this.radioButtonWindows.AutoSize = true;
            this.radioButtonWindows.Checked = true;
            this.radioButtonWindows.Location = new System.Drawing.Point(14, 22);
            this.radioButtonWindows.Name = "radioButtonWindows";
            this.radioButtonWindows.TabIndex = 0;
            this.radioButtonWindows.TabStop = true;
            this.radioButtonWindows.Text = "Windows Authentication";
            this.radioButtonWindows.CheckedChanged += new System.EventHandler(this.radioButtonWindows_CheckedChanged);
            // 
            // radioButtonSql
            // 
            this.radioButtonSql.AutoSize = true;
            this.radioButtonSql.Location = new System.Drawing.Point(14, 45);
            this.radioButtonSql.Name = "radioButtonSql";
            this.radioButtonSql.TabIndex = 1;
            this.radioButtonSql.Text = "SQL Server Authentication";
            // 
            // labelUserName
            // 
            this.labelUserName.AutoSize = true;
            this.labelUserName.Location = new System.Drawing.Point(34, 78);
            this.labelUserName.Name = "labelUserName";
            this.labelUserName.Text = "User name:";
            // 
            // textBoxUserName
            // 
            this.textBoxUserName.Enabled = false;
            this.textBoxUserName.Location = new System.Drawing.Point(114, 75);
            this.textBoxUserName.Name = "textBoxUserName";
            this.textBoxUserName.Size = new System.Drawing.Size(290, 20);
            this.textBoxUserName.TabIndex = 2;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(34, 108);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Text = "Password:";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Enabled = false;
            this.textBoxPassword.Location = new System.Drawing.Point(114, 105);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.Size = new System.Drawing.Size(290, 20);
            this.textBoxPassword.TabIndex = 3;
            this.textBoxPassword.UseSystemPasswordChar = true;
            // 
            // EstablishConnectionPage
            // 
            this.Controls.Add(this.labelServer);
            this.Controls.Add(this.textBoxServer);
            this.Controls.Add(this.buttonBrowseServers);
            this.Controls.Add(this.labelDatabase);
            this.Controls.Add(this.comboBoxDatabase);
            this.Controls.Add(this.groupBoxAuthentication);
            this.Name = "EstablishConnectionPage";
            this.groupBoxAuthentication.ResumeLayout(false);
            this.groupBoxAuthentication.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public override void Display(Framework framework)
        {
            try
            {
                base.Display(Navigator.Framewrk);
                ShowHelpPanelInfo(Resources.EstablishConnection, Resources.EstablishConnectionHelp);

                errorProvider1.SetIconAlignment(textBoxServer, ErrorIconAlignment.MiddleLeft);
                errorProvider2.SetIconAlignment(comboBoxDatabase, ErrorIconAlignment.MiddleLeft);
                errorProvider3.SetIconAlignment(textBoxUserName, ErrorIconAlignment.MiddleLeft);

                ConnectionParams connection = DatabaseMgr.Lib.ConnectionParams;

                // The main menu clears the flag, so each operation starts from the saved connection.
                if (!connection.RetrievedConnectionInformation)
                {
                    try
                    {
                        DatabaseMgr.Lib.RetrieveConnectionInformation(ConfigurationHelper.AppSettings.DatabaseRegistryHive, ConfigurationHelper.AppSettings.DatabaseRegistryKey);
                    }
                    catch (Exception)
                    {
                        // Nothing saved yet: the fields keep what they hold.
                    }
                    connection.RetrievedConnectionInformation = true;
                }

                textBoxServer.Text = connection.ServerName;
                comboBoxDatabase.Text = connection.DatabaseName;
                radioButtonSql.Checked = !connection.WindowsAuthentication;
                radioButtonWindows.Checked = connection.WindowsAuthentication;
                textBoxUserName.Text = connection.UserName;
                textBoxPassword.Text = connection.Password;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }

        public override bool HasValidationErrors()
        {
            bool errors = false;

            errors |= Check(errorProvider1, textBoxServer, textBoxServer.Text.Trim() == "", Resources.ServerNameMissingError);
            errors |= Check(errorProvider2, comboBoxDatabase, comboBoxDatabase.Text.Trim() == "", Resources.DatabaseNameMissingError);
            errors |= Check(errorProvider3, textBoxUserName, radioButtonSql.Checked && textBoxUserName.Text.Trim() == "", Resources.UserNameMissingError);

            return errors;
        }

        public override void Execute()
        {
            try
            {
                ConnectionParams connection = DatabaseMgr.Lib.ConnectionParams;

                connection.ServerName = textBoxServer.Text.Trim();
                connection.DatabaseName = comboBoxDatabase.Text.Trim();
                connection.WindowsAuthentication = radioButtonWindows.Checked;
                connection.UserName = radioButtonWindows.Checked ? "" : textBoxUserName.Text.Trim();
                connection.Password = radioButtonWindows.Checked ? "" : textBoxPassword.Text;
                connection.ServerOnly = (_mode == DatabaseMgr.EstablishConnectionModes.ConnectImmediateServerOnly);

                if (_mode != DatabaseMgr.EstablishConnectionModes.NoConnectionRequired)
                {
                    DatabaseMgr.Lib.Connect();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                throw;
            }
        }

        private void radioButtonWindows_CheckedChanged(object sender, EventArgs e)
        {
            textBoxUserName.Enabled = radioButtonSql.Checked;
            textBoxPassword.Enabled = radioButtonSql.Checked;
        }

        private void buttonBrowseServers_Click(object sender, EventArgs e)
        {
            ListServersDialog dlg = new ListServersDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK && dlg.SelectedItem != null)
            {
                textBoxServer.Text = dlg.SelectedItem;
            }
        }

        /// <summary>
        /// Lists the server's databases when the list is opened.
        /// </summary>
        private void comboBoxDatabase_DropDown(object sender, EventArgs e)
        {
            if (textBoxServer.Text.Trim() == "")
                return;

            try
            {
                Cursor = Cursors.WaitCursor;
                comboBoxDatabase.Items.Clear();
                if (radioButtonWindows.Checked)
                    comboBoxDatabase.Items.AddRange(DatabaseMgr.Lib.EnumDatabases(textBoxServer.Text.Trim()).ToArray());
                else
                    comboBoxDatabase.Items.AddRange(DatabaseMgr.Lib.EnumDatabases(textBoxServer.Text.Trim(), textBoxUserName.Text.Trim(), textBoxPassword.Text).ToArray());
            }
            catch (Exception ex)
            {
                ExceptionMessageBox box = new ExceptionMessageBox(ex);
                box.Show(this.Parent);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
