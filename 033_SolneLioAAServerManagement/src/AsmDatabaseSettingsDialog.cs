/*
 * Lets the user view and edit the application's database connection settings, which live in the
 * static AsmDataConnectionString. The constructor copies the stored values into the controls. The
 * server and database combo boxes are filled on demand by SMO actions when they drop down, and the
 * two authentication radio buttons switch the credential panel on and off. OK checks the input,
 * builds a connection string with SqlConnectionStringBuilder, and tests it; only when the test
 * succeeds does it save the settings, run the shell's save action and reload two services. Cancel
 * reloads the local and server configuration. The remaining handlers test the connection, launch a
 * database wizard, open SQL Express downloads and show help, which F1 also opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.ServerManagement
{
	public class AsmDatabaseSettingsDialog : AsmDialog
	{
		#region Fields and Properties

		#region UI Controls

		private System.ComponentModel.IContainer components;
		private AsmButton _ButtonOK;
		private AsmButton _ButtonCancel;
		private Label _LabelServerName;
		private Label _LabelDatabaseName;
        private Label _LabelUserName;
        private Label _LabelPassword;
        private Label _LabelConfirmPassword;
        private TextBox _TextBoxUserName;
        private TextBox _TextBoxPassword;
        private TextBox _TextBoxConfirmPassword;
        private AsmButton _ButtonCreateNewDatabase;
		private AsmButton _ButtonTestDatabaseConnection;
        private ComboBox _ComboBoxServerNames;
        private GroupBox _GroupBoxAuthentication;
        private RadioButton _RadioButtonSqlAuthentication;
        private RadioButton _RadioButtonWindowsAuthentication;
        private ComboBox _ComboBoxDatabaseName;
        /// <summary>
        /// Holds the user name, password and confirmation boxes; it is enabled only while SQL
        /// Server Authentication is selected.
        /// </summary>
        private Panel _PanelAuthentication;
        private PictureBox pictureBox1;
        private AsmButton _ButtonRefresh;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label _LabelNewDatabaseInfo;
        private AsmLinkLabel _AsmLinkLabelDownload2005;
        private AsmLinkLabel _AsmLinkLabelDownload2008;
        private AsmButton _ButtonHelp;
		#endregion

		#endregion

		public AsmDatabaseSettingsDialog()
		{
			InitializeComponent();
			LoadConfiguration();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			// Draws a separator 40 pixels above the bottom of the client area. With the 510-pixel
			// client height that puts it at y=470, just above the button row that starts at y=481.
			e.Graphics.DrawLine(Pens.DarkGray, new Point(5, this.ClientRectangle.Bottom - 40),
				new Point(this.ClientRectangle.Right - 5, this.ClientRectangle.Bottom - 40));
		}
		
		/// <summary>
		/// Fills the controls from AsmDataConnectionString. When CanInitialize is false, nothing is
		/// copied and the controls keep their designer state.
		/// </summary>
		private void LoadConfiguration()
		{
			if (AsmDataConnectionString.CanInitialize)
			{
				if (!AsmDataConnectionString.IsInitialized)
				{
					AsmDataConnectionString.Initialize(true);
				}

				_ComboBoxDatabaseName.Text = AsmDataConnectionString.DatabaseName;
				_ComboBoxServerNames.Text = AsmDataConnectionString.DatabaseServer;
                _PanelAuthentication.Enabled = !AsmDataConnectionString.IntegratedSecurity;
                _RadioButtonWindowsAuthentication.Checked = AsmDataConnectionString.IntegratedSecurity;
                // Uses the same rule as OnComboBoxServerNamesTextUpdate: databases can only be
                // listed once a server name is present.
                _ComboBoxDatabaseName.Enabled = _ComboBoxServerNames.Text.Length > 0;
				
                if (!AsmDataConnectionString.IntegratedSecurity)
				{
                    _RadioButtonSqlAuthentication.Checked = true;
                    _PanelAuthentication.Enabled = true;
                    // The stored password goes into both boxes, so an unchanged form passes
                    // PasswordsMatch.
                    _TextBoxPassword.Text = AsmDataConnectionString.DatabasePassword;
                    _TextBoxConfirmPassword.Text = AsmDataConnectionString.DatabasePassword;
                    _TextBoxUserName.Text = AsmDataConnectionString.DatabaseUsername;
				}
			}
		}

		/// <summary>
		/// Shows an error and returns false when the password and confirmation boxes differ. Every
		/// caller reaches it only on the SQL Authentication path.
		/// </summary>
		private bool PasswordsMatch()
		{
            if (_TextBoxPassword.Text.GetHashCode() != _TextBoxConfirmPassword.Text.GetHashCode())
			{
                MessageBox.Show("The passwords do not match. Please retype the passwords and try again.", AsmShell.ApplicationTitle,
				MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
		}

		private void OnButtonCancelClick(object sender, EventArgs e)
		{
			// restore from local config file
			AsmLocalConfiguration.Load();

			// restore from server config file
			AsmServerConfiguration.Load();

			DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Returns string.Empty after showing a message when the server name is missing, the
		/// database name is missing, or the passwords differ; callers treat an empty result as
		/// "stop". For example, server SQL01, database AA and Windows authentication yield a string
		/// like "Data Source=SQL01;Initial Catalog=AA;Integrated Security=True".
		/// </summary>
		private string BuildConnectionString()
		{
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();

			if (_ComboBoxServerNames.Text.Length == 0)
			{
				MessageBox.Show("A database server name is required.", AsmShell.ApplicationTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return string.Empty;
			}

			builder.DataSource = _ComboBoxServerNames.Text;

			if (_ComboBoxDatabaseName.Text.Length == 0)
			{
				MessageBox.Show("A database name is required.", AsmShell.ApplicationTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return string.Empty;
			}

			builder.InitialCatalog = _ComboBoxDatabaseName.Text;
            builder.IntegratedSecurity = _RadioButtonWindowsAuthentication.Checked;
			
			// User ID and Password are added only for SQL authentication. The user name is not
			// checked here; OnButtonOKClick checks it beforehand.
			if (!builder.IntegratedSecurity)
			{
				if (!PasswordsMatch())
				{
					return string.Empty;
				}

				builder.UserID = _TextBoxUserName.Text;
                builder.Password = _TextBoxPassword.Text;
			}

            return builder.ToString();
		}

        /// <summary>
        /// The two radio buttons share a group box, so switching between them fires both handlers,
        /// and both leave the panel in the same state.
        /// </summary>
        private void OnRadioButtonWindowsAuthenticationCheckedChanged(object sender, EventArgs e)
        {
            _PanelAuthentication.Enabled = !_RadioButtonWindowsAuthentication.Checked;
        }

        private void OnRadioButtonSqlAuthenticationCheckedChanged(object sender, EventArgs e)
        {
            _PanelAuthentication.Enabled = _RadioButtonSqlAuthentication.Checked;
        }

		private void OnComboBoxServerNamesDropDown(object sender, EventArgs e)
		{
            FillDatabaseServerNames(false);
		}

        /// <summary>
        /// Caches the server list: the SMO enumeration runs only when the list is empty or
        /// doRefresh is true. The drop-down passes false, while Refresh passes true to force a new
        /// query. If the enumeration returns nothing, the list stays empty and the next drop-down
        /// queries again.
        /// </summary>
        private void FillDatabaseServerNames(bool doRefresh)
        {
            if (_ComboBoxServerNames.Items.Count == 0 || doRefresh)
            {
                _ComboBoxServerNames.Items.Clear();

                AsmSmoGetDatabaseServersAction action = new AsmSmoGetDatabaseServersAction();
                action.Execute();

                foreach (string serverName in action.DatabaseServers)
                {
                    _ComboBoxServerNames.Items.Add(serverName);
                }
            }
        }

        private void OnButtonRefreshClick(object sender, EventArgs e)
        {
            FillDatabaseServerNames(true);
        }

		/// <summary>
		/// Queries the databases on every drop-down, with no caching, using the current server text
		/// and the selected authentication mode. Under SQL authentication, a missing user name or
		/// mismatched passwords return early, leaving the existing items in place.
		/// </summary>
		private void OnComboBoxDatabaseNameDropDown(object sender, EventArgs e)
		{
			AsmSmoGetDatabasesAction action = new AsmSmoGetDatabasesAction();
            action.UseWindowsAuthentication = _RadioButtonWindowsAuthentication.Checked;
            action.ServerName = _ComboBoxServerNames.Text;

            if (_RadioButtonSqlAuthentication.Checked)
            {
                if (_TextBoxUserName.Text.Length == 0)
                {
                    MessageBox.Show("SQL server username is required when using SQL Authentication.", AsmShell.ApplicationTitle,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                if (!PasswordsMatch())
                {
                    return;
                }

                action.UserName = _TextBoxUserName.Text;
                action.Password = _TextBoxPassword.Text;
            }

			action.Execute();

			// The list is cleared only after Execute, so the old items stay visible while the
			// query runs.
			_ComboBoxDatabaseName.Items.Clear();

			foreach (string databaseName in action.DatabaseNames)
			{
				_ComboBoxDatabaseName.Items.Add(databaseName);
			}
		}

        /// <summary>
        /// Wired to both TextUpdate and SelectedIndexChanged, so typing a name and picking one from
        /// the list both enable the database box.
        /// </summary>
        private void OnComboBoxServerNamesTextUpdate(object sender, EventArgs e)
        {
            _ComboBoxDatabaseName.Enabled = _ComboBoxServerNames.Text.Length > 0;
        }
        
        /// <summary>
        /// Disables OK for the duration of the handler; the finally block re-enables it on every
        /// exit path, including each early validation return.
        /// </summary>
        private void OnButtonOKClick(object sender, EventArgs e)
		{			
			_ButtonOK.Enabled = false;

			try
			{
				AsmDataConnectionString.DatabaseName = _ComboBoxDatabaseName.Text;

				if (_ComboBoxDatabaseName.Text.Length == 0)
				{
					MessageBox.Show("A database name is required.", AsmShell.ApplicationTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				AsmDataConnectionString.DatabaseServer = _ComboBoxServerNames.Text;

				if (_ComboBoxServerNames.Text.Length == 0)
				{
					MessageBox.Show("A database server name is required.", AsmShell.ApplicationTitle,
						MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

                AsmDataConnectionString.IntegratedSecurity = _RadioButtonWindowsAuthentication.Checked;
				
                if (!AsmDataConnectionString.IntegratedSecurity)
				{
                    if (_TextBoxUserName.Text.Length == 0)
                    {
                        MessageBox.Show("User name is required for SQL Server Authentication. Please enter a SQL Server username and try again.", AsmShell.ApplicationTitle,
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }

                    if (!PasswordsMatch())
					{
						return;
					}
                    
					AsmDataConnectionString.DatabasePassword = _TextBoxPassword.Text;
                    AsmDataConnectionString.DatabaseUsername = _TextBoxUserName.Text;
				}

				// Repeats the server, database and password checks and builds the string that the
				// connection test below uses.
				string connectionString = BuildConnectionString();

				if (string.IsNullOrEmpty(connectionString))
				{
					return;
				}

				AsmTestDatabaseConnectionAction action = new AsmTestDatabaseConnectionAction(BuildConnectionString(), false);
				action.Execute();

				if (!action.Successful)
				{
					MessageBox.Show("Failed to connect to the database. Please check your configuration settings and try again.", AsmShell.ApplicationTitle,
					MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}

				// Settings are persisted only after a successful connection test, so a failed test
				// returns with nothing saved.
				AsmDataConnectionString.Save();
                AsmShell.SaveConfigurationAction.Execute();

                // A failure to reload the services is reported but does not stop the dialog from
                // closing with OK, because the settings are already saved by this point.
                try
                {
                    AsmCommunicationsUtility.ReloadMaintenanceService();
                    AsmCommunicationsUtility.ReloadNotificationService();
                }
                catch (Exception ex)
                {
                    string message = string.Format("Failed to update on or more of the Active Administrator services. {0}", ex.Message);
                    MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

				DialogResult = DialogResult.OK;
			}
			finally
			{
				_ButtonOK.Enabled = true;
			}
		}

        /// <summary>
        /// The button stays disabled while the wizard runs, which prevents a second launch. The
        /// import hint appears only when the wizard reports success.
        /// </summary>
        private void OnButtonCreateNewDatabaseClick(object sender, EventArgs e)
        {
            _ButtonCreateNewDatabase.Enabled = false;

            try
            {
                AsmLaunchDatabaseWizardAction action = new AsmLaunchDatabaseWizardAction();
                action.Execute();

                if (action.Successful)
                {
                    MessageBox.Show("To import your audit data from your existing Active Administrator 4.x database, " +
                                    "use the Import Wizard located on the File Menu bar under Auditing.", AsmShell.ApplicationTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            finally
            {
                _ButtonCreateNewDatabase.Enabled = true;
            }
        }

		private void OnButtonTestDatabaseConnectionClick(object sender, EventArgs e)
		{
			_ButtonTestDatabaseConnection.Enabled = false;

			try
			{
				string connectionString = BuildConnectionString();

				// An empty string means BuildConnectionString has already shown its message, so no
				// test is attempted.
				if (!string.IsNullOrEmpty(connectionString))
				{
					AsmTestDatabaseConnectionAction action = new AsmTestDatabaseConnectionAction(connectionString, true);
					action.Execute();
				}
			}
			finally
			{
				_ButtonTestDatabaseConnection.Enabled = true;
			}
		}

        private void OnAsmLinkLabelDownload2005LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new AsmLaunchSqlExpressDownloadAction("2005") { UseWaitCursor = false }.Execute();
        }

        private void OnAsmLinkLabelDownload2008LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            new AsmLaunchSqlExpressDownloadAction("2008") { UseWaitCursor = false }.Execute();
        }

        private void OnButtonHelpClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void ShowHelp()
        {
            AsmShowHelpAction action = new AsmShowHelpAction();
            action.Execute();
        }

        /// <summary>
        /// F1 is caught here, before any focused child control sees it. Returning true marks the
        /// key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if(keyData == Keys.F1)
            {
                ShowHelp();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container, which owns the AsmButton and AsmLinkLabel
			// components built with it.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmDatabaseSettingsDialog));
            this._ButtonOK = new AsmButton(this.components);
            this._ButtonCancel = new AsmButton(this.components);
            this._LabelServerName = new System.Windows.Forms.Label();
            this._LabelDatabaseName = new System.Windows.Forms.Label();
            this._LabelUserName = new System.Windows.Forms.Label();
            this._LabelPassword = new System.Windows.Forms.Label();
            this._LabelConfirmPassword = new System.Windows.Forms.Label();
            this._TextBoxUserName = new System.Windows.Forms.TextBox();
            this._TextBoxPassword = new System.Windows.Forms.TextBox();
            this._TextBoxConfirmPassword = new System.Windows.Forms.TextBox();
            this._ButtonCreateNewDatabase = new AsmButton(this.components);
            this._ButtonTestDatabaseConnection = new AsmButton(this.components);
            this._ComboBoxServerNames = new System.Windows.Forms.ComboBox();
            this._GroupBoxAuthentication = new System.Windows.Forms.GroupBox();
            this._PanelAuthentication = new System.Windows.Forms.Panel();
            this._RadioButtonSqlAuthentication = new System.Windows.Forms.RadioButton();
            this._RadioButtonWindowsAuthentication = new System.Windows.Forms.RadioButton();
            this._ComboBoxDatabaseName = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this._ButtonRefresh = new AsmButton(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this._AsmLinkLabelDownload2008 = new AsmLinkLabel(this.components);
            this._LabelNewDatabaseInfo = new System.Windows.Forms.Label();
            this._AsmLinkLabelDownload2005 = new AsmLinkLabel(this.components);
            this._ButtonHelp = new AsmButton(this.components);
            this._GroupBoxAuthentication.SuspendLayout();
            this._PanelAuthentication.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ButtonOK
            // 
            this._ButtonOK.Action = null;
            this._ButtonOK.Location = new System.Drawing.Point(335, 481);
            this._ButtonOK.Name = "_ButtonOK";
            this._ButtonOK.RunActionAsync = false;
            this._ButtonOK.Size = new System.Drawing.Size(75, 23);
            this._ButtonOK.TabIndex = 3;
            this._ButtonOK.Text = "OK";
            this._ButtonOK.UseVisualStyleBackColor = true;
            this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Action = null;
            this._ButtonCancel.Location = new System.Drawing.Point(416, 481);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.RunActionAsync = false;
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 4;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            this._ButtonCancel.Click += new System.EventHandler(this.OnButtonCancelClick);
            // 
            // _LabelServerName
            // 
            this._LabelServerName.AutoSize = true;
            this._LabelServerName.Location = new System.Drawing.Point(21, 21);
            this._LabelServerName.Name = "_LabelServerName";
            this._LabelServerName.Size = new System.Drawing.Size(72, 13);
            this._LabelServerName.TabIndex = 0;
            this._LabelServerName.Text = "Server Name:";
            // 
            // _LabelDatabaseName
            // 
            this._LabelDatabaseName.AutoSize = true;
            this._LabelDatabaseName.Location = new System.Drawing.Point(24, 231);
            this._LabelDatabaseName.Name = "_LabelDatabaseName";
            this._LabelDatabaseName.Size = new System.Drawing.Size(87, 13);
            this._LabelDatabaseName.TabIndex = 4;
            this._LabelDatabaseName.Text = "Database Name:";
            // 
            // _LabelUserName
            // 
            this._LabelUserName.AutoSize = true;
            this._LabelUserName.Location = new System.Drawing.Point(39, 11);
            this._LabelUserName.Name = "_LabelUserName";
            this._LabelUserName.Size = new System.Drawing.Size(63, 13);
            this._LabelUserName.TabIndex = 0;
            this._LabelUserName.Text = "User Name:";
            // 
            // _LabelPassword
            // 
            this._LabelPassword.AutoSize = true;
            this._LabelPassword.Location = new System.Drawing.Point(46, 34);
            this._LabelPassword.Name = "_LabelPassword";
            this._LabelPassword.Size = new System.Drawing.Size(56, 13);
            this._LabelPassword.TabIndex = 2;
            this._LabelPassword.Text = "Password:";
            // 
            // _LabelConfirmPassword
            // 
            this._LabelConfirmPassword.AutoSize = true;
            this._LabelConfirmPassword.Location = new System.Drawing.Point(8, 63);
            this._LabelConfirmPassword.Name = "_LabelConfirmPassword";
            this._LabelConfirmPassword.Size = new System.Drawing.Size(94, 13);
            this._LabelConfirmPassword.TabIndex = 4;
            this._LabelConfirmPassword.Text = "Confirm Password:";
            // 
            // _TextBoxUserName
            // 
            this._TextBoxUserName.Location = new System.Drawing.Point(108, 8);
            this._TextBoxUserName.Name = "_TextBoxUserName";
            this._TextBoxUserName.Size = new System.Drawing.Size(198, 20);
            this._TextBoxUserName.TabIndex = 1;
            // 
            // _TextBoxPassword
            // 
            this._TextBoxPassword.Location = new System.Drawing.Point(108, 34);
            this._TextBoxPassword.Name = "_TextBoxPassword";
            this._TextBoxPassword.Size = new System.Drawing.Size(198, 20);
            this._TextBoxPassword.TabIndex = 3;
            this._TextBoxPassword.UseSystemPasswordChar = true;
            // 
            // _TextBoxConfirmPassword
            // 
            this._TextBoxConfirmPassword.Location = new System.Drawing.Point(108, 60);
            this._TextBoxConfirmPassword.Name = "_TextBoxConfirmPassword";
            this._TextBoxConfirmPassword.Size = new System.Drawing.Size(198, 20);
            this._TextBoxConfirmPassword.TabIndex = 5;
            this._TextBoxConfirmPassword.UseSystemPasswordChar = true;
            // 
            // _ButtonCreateNewDatabase
            // 
            this._ButtonCreateNewDatabase.Action = null;
            this._ButtonCreateNewDatabase.Location = new System.Drawing.Point(17, 105);
            this._ButtonCreateNewDatabase.Name = "_ButtonCreateNewDatabase";
            this._ButtonCreateNewDatabase.RunActionAsync = false;
            this._ButtonCreateNewDatabase.Size = new System.Drawing.Size(124, 23);
            this._ButtonCreateNewDatabase.TabIndex = 1;
            this._ButtonCreateNewDatabase.Text = "&Create New Database";
            this._ButtonCreateNewDatabase.UseVisualStyleBackColor = true;
            this._ButtonCreateNewDatabase.Click += new System.EventHandler(this.OnButtonCreateNewDatabaseClick);
            // 
            // _ButtonTestDatabaseConnection
            // 
            this._ButtonTestDatabaseConnection.Action = null;
            this._ButtonTestDatabaseConnection.Location = new System.Drawing.Point(236, 481);
            this._ButtonTestDatabaseConnection.Name = "_ButtonTestDatabaseConnection";
            this._ButtonTestDatabaseConnection.RunActionAsync = false;
            this._ButtonTestDatabaseConnection.Size = new System.Drawing.Size(93, 23);
            this._ButtonTestDatabaseConnection.TabIndex = 2;
            this._ButtonTestDatabaseConnection.Text = "&Test Connection";
            this._ButtonTestDatabaseConnection.UseVisualStyleBackColor = true;
            this._ButtonTestDatabaseConnection.Click += new System.EventHandler(this.OnButtonTestDatabaseConnectionClick);
            // 
            // _ComboBoxServerNames
            // 
            this._ComboBoxServerNames.FormattingEnabled = true;
            this._ComboBoxServerNames.Location = new System.Drawing.Point(21, 37);
            this._ComboBoxServerNames.Name = "_ComboBoxServerNames";
            this._ComboBoxServerNames.Size = new System.Drawing.Size(228, 21);
            this._ComboBoxServerNames.TabIndex = 1;
            this._ComboBoxServerNames.SelectedIndexChanged += new System.EventHandler(this.OnComboBoxServerNamesTextUpdate);
            this._ComboBoxServerNames.TextUpdate += new System.EventHandler(this.OnComboBoxServerNamesTextUpdate);
            this._ComboBoxServerNames.DropDown += new System.EventHandler(this.OnComboBoxServerNamesDropDown);
            // 
            // _GroupBoxAuthentication
            // 
            this._GroupBoxAuthentication.Controls.Add(this._PanelAuthentication);
            this._GroupBoxAuthentication.Controls.Add(this._RadioButtonSqlAuthentication);
            this._GroupBoxAuthentication.Controls.Add(this._RadioButtonWindowsAuthentication);
            this._GroupBoxAuthentication.Location = new System.Drawing.Point(21, 65);
            this._GroupBoxAuthentication.Name = "_GroupBoxAuthentication";
            this._GroupBoxAuthentication.Size = new System.Drawing.Size(391, 161);
            this._GroupBoxAuthentication.TabIndex = 3;
            this._GroupBoxAuthentication.TabStop = false;
            this._GroupBoxAuthentication.Text = "Log on to server";
            // 
            // _PanelAuthentication
            // 
            this._PanelAuthentication.Controls.Add(this._TextBoxConfirmPassword);
            this._PanelAuthentication.Controls.Add(this._LabelPassword);
            this._PanelAuthentication.Controls.Add(this._LabelUserName);
            this._PanelAuthentication.Controls.Add(this._LabelConfirmPassword);
            this._PanelAuthentication.Controls.Add(this._TextBoxPassword);
            this._PanelAuthentication.Controls.Add(this._TextBoxUserName);
            this._PanelAuthentication.Location = new System.Drawing.Point(46, 65);
            this._PanelAuthentication.Name = "_PanelAuthentication";
            this._PanelAuthentication.Size = new System.Drawing.Size(325, 87);
            this._PanelAuthentication.TabIndex = 2;
            // 
            // _RadioButtonSqlAuthentication
            // 
            this._RadioButtonSqlAuthentication.AutoSize = true;
            this._RadioButtonSqlAuthentication.Location = new System.Drawing.Point(46, 42);
            this._RadioButtonSqlAuthentication.Name = "_RadioButtonSqlAuthentication";
            this._RadioButtonSqlAuthentication.Size = new System.Drawing.Size(173, 17);
            this._RadioButtonSqlAuthentication.TabIndex = 1;
            this._RadioButtonSqlAuthentication.TabStop = true;
            this._RadioButtonSqlAuthentication.Text = "Use S&QL Server Authentication";
            this._RadioButtonSqlAuthentication.UseVisualStyleBackColor = true;
            this._RadioButtonSqlAuthentication.CheckedChanged += new System.EventHandler(this.OnRadioButtonSqlAuthenticationCheckedChanged);
            // 
            // _RadioButtonWindowsAuthentication
            // 
            this._RadioButtonWindowsAuthentication.AutoSize = true;
            this._RadioButtonWindowsAuthentication.Location = new System.Drawing.Point(46, 18);
            this._RadioButtonWindowsAuthentication.Name = "_RadioButtonWindowsAuthentication";
            this._RadioButtonWindowsAuthentication.Size = new System.Drawing.Size(162, 17);
            this._RadioButtonWindowsAuthentication.TabIndex = 0;
            this._RadioButtonWindowsAuthentication.TabStop = true;
            this._RadioButtonWindowsAuthentication.Text = "Use &Windows Authentication";
            this._RadioButtonWindowsAuthentication.UseVisualStyleBackColor = true;
            this._RadioButtonWindowsAuthentication.CheckedChanged += new System.EventHandler(this.OnRadioButtonWindowsAuthenticationCheckedChanged);
            // 
            // _ComboBoxDatabaseName
            // 
            this._ComboBoxDatabaseName.FormattingEnabled = true;
            this._ComboBoxDatabaseName.Location = new System.Drawing.Point(24, 247);
            this._ComboBoxDatabaseName.Name = "_ComboBoxDatabaseName";
            this._ComboBoxDatabaseName.Size = new System.Drawing.Size(212, 21);
            this._ComboBoxDatabaseName.TabIndex = 5;
            this._ComboBoxDatabaseName.DropDown += new System.EventHandler(this.OnComboBoxDatabaseNameDropDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.data_preferences;
            this.pictureBox1.Location = new System.Drawing.Point(10, 15);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(46, 47);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            // 
            // _ButtonRefresh
            // 
            this._ButtonRefresh.Action = null;
            this._ButtonRefresh.Location = new System.Drawing.Point(255, 36);
            this._ButtonRefresh.Name = "_ButtonRefresh";
            this._ButtonRefresh.RunActionAsync = false;
            this._ButtonRefresh.Size = new System.Drawing.Size(75, 23);
            this._ButtonRefresh.TabIndex = 2;
            this._ButtonRefresh.Text = "Refresh";
            this._ButtonRefresh.UseVisualStyleBackColor = true;
            this._ButtonRefresh.Click += new System.EventHandler(this.OnButtonRefreshClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._ComboBoxDatabaseName);
            this.groupBox1.Controls.Add(this._LabelDatabaseName);
            this.groupBox1.Controls.Add(this._ButtonRefresh);
            this.groupBox1.Controls.Add(this._LabelServerName);
            this.groupBox1.Controls.Add(this._ComboBoxServerNames);
            this.groupBox1.Controls.Add(this._GroupBoxAuthentication);
            this.groupBox1.Location = new System.Drawing.Point(62, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(429, 278);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Use Existing Database";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this._AsmLinkLabelDownload2008);
            this.groupBox2.Controls.Add(this._LabelNewDatabaseInfo);
            this.groupBox2.Controls.Add(this._AsmLinkLabelDownload2005);
            this.groupBox2.Controls.Add(this._ButtonCreateNewDatabase);
            this.groupBox2.Location = new System.Drawing.Point(62, 297);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(429, 170);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Create a New Database";
            // 
            // _AsmLinkLabelDownload2008
            // 
            this._AsmLinkLabelDownload2008.Action = null;
            this._AsmLinkLabelDownload2008.AutoSize = true;
            this._AsmLinkLabelDownload2008.Location = new System.Drawing.Point(17, 152);
            this._AsmLinkLabelDownload2008.Name = "_AsmLinkLabelDownload2008";
            this._AsmLinkLabelDownload2008.RunActionAsync = false;
            this._AsmLinkLabelDownload2008.Size = new System.Drawing.Size(254, 13);
            this._AsmLinkLabelDownload2008.TabIndex = 3;
            this._AsmLinkLabelDownload2008.TabStop = true;
            this._AsmLinkLabelDownload2008.Text = "Click here to Download Microsoft SQL Express 2008";
            this._AsmLinkLabelDownload2008.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnAsmLinkLabelDownload2008LinkClicked);
            // 
            // _LabelNewDatabaseInfo
            // 
            this._LabelNewDatabaseInfo.Location = new System.Drawing.Point(17, 16);
            this._LabelNewDatabaseInfo.Name = "_LabelNewDatabaseInfo";
            this._LabelNewDatabaseInfo.Size = new System.Drawing.Size(406, 81);
            this._LabelNewDatabaseInfo.TabIndex = 0;
            this._LabelNewDatabaseInfo.Text = resources.GetString("_LabelNewDatabaseInfo.Text");
            // 
            // _AsmLinkLabelDownload2005
            // 
            this._AsmLinkLabelDownload2005.Action = null;
            this._AsmLinkLabelDownload2005.AutoSize = true;
            this._AsmLinkLabelDownload2005.Location = new System.Drawing.Point(17, 136);
            this._AsmLinkLabelDownload2005.Name = "_AsmLinkLabelDownload2005";
            this._AsmLinkLabelDownload2005.RunActionAsync = false;
            this._AsmLinkLabelDownload2005.Size = new System.Drawing.Size(254, 13);
            this._AsmLinkLabelDownload2005.TabIndex = 2;
            this._AsmLinkLabelDownload2005.TabStop = true;
            this._AsmLinkLabelDownload2005.Text = "Click here to Download Microsoft SQL Express 2005";
            this._AsmLinkLabelDownload2005.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnAsmLinkLabelDownload2005LinkClicked);
            // 
            // _ButtonHelp
            // 
            this._ButtonHelp.Action = null;
            this._ButtonHelp.Location = new System.Drawing.Point(13, 481);
            this._ButtonHelp.Name = "_ButtonHelp";
            this._ButtonHelp.RunActionAsync = false;
            this._ButtonHelp.Size = new System.Drawing.Size(75, 23);
            this._ButtonHelp.TabIndex = 19;
            this._ButtonHelp.Text = "&Help...";
            this._ButtonHelp.UseVisualStyleBackColor = true;
            this._ButtonHelp.Click += new System.EventHandler(this.OnButtonHelpClick);
            // 
            // AsmDatabaseSettingsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(498, 510);
            this.Controls.Add(this._ButtonHelp);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this._ButtonTestDatabaseConnection);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this._ButtonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmDatabaseSettingsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Settings";
            this._GroupBoxAuthentication.ResumeLayout(false);
            this._GroupBoxAuthentication.PerformLayout();
            this._PanelAuthentication.ResumeLayout(false);
            this._PanelAuthentication.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
