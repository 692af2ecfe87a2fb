/*
 * Edits the name and SQL sign-in settings of an AaReport, for either a new report or an existing
 * one. The constructor fills the fields from the report and shows the default report server and
 * database from AuditingManager. The two radio buttons' change handlers enable the credential
 * fields only while SQL sign-in is chosen. When the dialog closes with OK, the closing handler
 * checks the input, writes the settings into the report and tests them by building a
 * DataConnection from it. If that test fails, the earlier sign-in values are restored and the
 * dialog stays open; if it passes, an existing report is saved through AuditingManager and a new
 * one is only filled in.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class ReportInfoDialog : SolneLio.Active_Administrator.Common.UI.Dialogs.AAFormBase
	{
		// Private members
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _TextBoxReportName;
		private Infragistics.Win.Misc.UltraButton ubtnOk;
		private Infragistics.Win.Misc.UltraButton ubtnCancel;
		private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private Infragistics.Win.Misc.UltraGroupBox shadowPanel1;
		private System.Windows.Forms.GroupBox _GroupBox;
		private System.Windows.Forms.TextBox _TextBoxConfirmPassword;
		private System.Windows.Forms.TextBox _TextBoxPassword;
		private System.Windows.Forms.TextBox _TextBoxUserName;
		private System.Windows.Forms.Label _LabelConfirmPassword;
		private System.Windows.Forms.Label _LabelPassword;
		private System.Windows.Forms.Label _LabelUserName;
		private System.Windows.Forms.RadioButton _RadioButtonSQLAuth;
		private System.Windows.Forms.RadioButton _RadioButtonUseWindowsAuth;
		private System.Windows.Forms.TextBox _TextBoxDatabaseName;
		private System.Windows.Forms.TextBox _TextBoxSqlServer;
        /// <summary>
        /// The report that a confirmed close writes into; the dialog sets its properties directly.
        /// </summary>
        AaReport _Report;
        /// <summary>
        /// Decides whether empty password boxes keep the stored password and whether a successful
        /// close calls UpdateReport.
        /// </summary>
        bool _IsNew;
		
		public ReportInfoDialog(AaReport report, bool isNew)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            _Report = report;

            // These two read-only boxes show the defaults, which are also what gets written to the
            // report on close, whatever the report held before.
            _TextBoxSqlServer.Text = AuditingManager.Instance.DefaultReportSqlInstance;
            _TextBoxDatabaseName.Text = AuditingManager.Instance.DefaultReportDatabaseName;

            _IsNew = isNew;
            if (!_IsNew)
            {
                //Editing existing report
                _TextBoxReportName.Text = _Report.Name;
                // The stored password is not shown back, so both password boxes start empty when
                // an existing report is opened; left empty, they keep the stored password.
                if (_Report.AuthenticationMode == ReportSqlAuthenticationModeType.SQLAuthentication)
                {
                    _RadioButtonSQLAuth.Checked = true;
                    _TextBoxUserName.Text = _Report.UserName;
                    EnableCredentials();
                }
                else
                {
                    _RadioButtonUseWindowsAuth.Checked = true;
                }
            }
            else
            {
                //Adding new report
                _Report = report;
                // Checking this raises CheckedChanged, whose handler runs EnableCredentials and
                // disables the user name and password fields.
                _RadioButtonUseWindowsAuth.Checked = true;
            }
		}

		//*****************************************************
		// Events
		//*****************************************************

		private void OnReportInfoDialogFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            // Only closes started by the user, or with no recorded reason, are validated; other
            // close reasons pass through with the report untouched.
            if (e.CloseReason == CloseReason.UserClosing || e.CloseReason == CloseReason.None)
            {
                // Cancel or the close box gives a result other than OK, so nothing is checked or
                // written.
                if (DialogResult == DialogResult.OK)
                {
                    if (_RadioButtonSQLAuth.Checked == true)
                    {
                        //Validates UserName from SQL Auth.
                        if (_TextBoxUserName.Text.Trim().Length == 0)
                        {
                            _TextBoxUserName.Focus();
                            MessageBox.Show(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.ReportInfoDlgNeedUserName, SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.AuditReportingTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // Cancelling the close keeps the dialog open so the user can correct
                            // the focused field.
                            e.Cancel = true;
                            return;
                        }

                        //Validates Passwords from SQL Auth.
                        if (_TextBoxPassword.Text.Trim().CompareTo(_TextBoxConfirmPassword.Text.Trim()) != 0)
                        {
                            _TextBoxPassword.Focus();
                            MessageBox.Show(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.ReportInfoDlgPswdMismatch, SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.AuditReportingTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            e.Cancel = true;
                            return;
                        }
                    }

                    //Validate Report Name
                    if (_TextBoxReportName.Text.Trim().Length == 0)
                    {
                        _TextBoxReportName.Focus();
                        MessageBox.Show(SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.ReportInfoDlgNoNameMsg, SolneLio.Active_Administrator.Auditing.UI.Properties.Resources.AuditReportingTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        e.Cancel = true;
                        return;
                    }

                    // Kept so that a failed connection test can put the report back the way it
                    // was.
                    ReportSqlAuthenticationModeType oldAuthenticationMode = _Report.AuthenticationMode;
                    string oldUserName = _Report.UserName;
                    string oldPassword = _Report.Password;

                    //Server and Instance for reports are always AA, set here.
                    _Report.DatabaseServer = AuditingManager.Instance.DefaultReportSqlInstance;
                    _Report.DatabaseInstance = AuditingManager.Instance.DefaultReportDatabaseName;

                    //Set the authentication mode
                    if (_RadioButtonUseWindowsAuth.Checked == true)
                    {
                        // Windows sign-in leaves UserName and Password on the report as they were.
                        _Report.AuthenticationMode = ReportSqlAuthenticationModeType.WindowsAuthentication;
                    }
                    else
                    {
                        _Report.AuthenticationMode = ReportSqlAuthenticationModeType.SQLAuthentication;
                        _Report.UserName = _TextBoxUserName.Text;
                        // The password is stored as typed, without the trim used in the match
                        // check. Example: editing an existing report with both boxes empty keeps
                        // oldPassword; a new report always takes the box text, even when it is
                        // empty.
                        _Report.Password = _IsNew || _TextBoxPassword.Text.Length > 0 ? _TextBoxPassword.Text : oldPassword;
                    }

                    // The report is filled in before the check because DataConnection is built
                    // from it. If the check fails, the earlier sign-in mode, user name and password
                    // are put back and the close is cancelled. Only an existing report is saved here; a new one is left
                    // to the caller.
                    if (ValidateSqlConnection())
                    {
                        //Set the other properties
                        _Report.Name = _TextBoxReportName.Text.Trim();

                        //Update Report in memory and in the database
                        if (!_IsNew)
                            AuditingManager.Instance.UpdateReport(_Report);
                    }
                    else
                    {
                        _Report.AuthenticationMode = oldAuthenticationMode;
                        _Report.UserName = oldUserName;
                        _Report.Password = oldPassword;
                        e.Cancel = true;
                    }
                }
            }
		}

		/// <summary>
		/// Returns true when DataConnection.Check returns without throwing. A SqlException is shown
		/// to the user and gives false. Any other exception type is not caught here and leaves
		/// OnReportInfoDialogFormClosing uncaught.
		/// </summary>
		private bool ValidateSqlConnection()
		{
			try
			{
				//This call would throw an exception if the connection
				//was unacceptable for the report session.
                DataConnection dataConnection = new DataConnection(_Report);
                dataConnection.Check();
				return true;
			}
            catch (SqlException e)
			{
                UIException.Show(e);
                return false;
			}
		}

		/// <summary>
		/// Both radio buttons raise CheckedChanged when the choice flips, so EnableCredentials can
		/// run twice for one click; that is harmless because it only copies the current state.
		/// </summary>
		private void OnRadioButtonUseWindowsAuthCheckedChanged(object sender, System.EventArgs e)
		{
            EnableCredentials();
		}

		private void OnRadioButtonUseSQLAuthCheckedChanged(object sender, System.EventArgs e)
		{
            EnableCredentials();
		}

		/// <summary>
		/// All six credential controls follow the SQL radio button, so they are disabled whenever
		/// Windows sign-in is chosen.
		/// </summary>
		private void EnableCredentials()
		{
			_LabelUserName.Enabled = _RadioButtonSQLAuth.Checked;
			_LabelPassword.Enabled = _RadioButtonSQLAuth.Checked;
			_LabelConfirmPassword.Enabled = _RadioButtonSQLAuth.Checked;
			_TextBoxUserName.Enabled = _RadioButtonSQLAuth.Checked;
			_TextBoxPassword.Enabled = _RadioButtonSQLAuth.Checked;
			_TextBoxConfirmPassword.Enabled = _RadioButtonSQLAuth.Checked;
		}

		//*****************************************************
		// Dispose
		//*****************************************************

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is disposed only on an explicit Dispose, not from a
			// finalizer, before the base form cleans up.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		//*****************************************************
		// Component Designer generated code
		//*****************************************************

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportInfoDialog));
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ubtnOk = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.shadowPanel1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this._TextBoxDatabaseName = new System.Windows.Forms.TextBox();
            this._TextBoxSqlServer = new System.Windows.Forms.TextBox();
            this._GroupBox = new System.Windows.Forms.GroupBox();
            this._TextBoxConfirmPassword = new System.Windows.Forms.TextBox();
            this._TextBoxPassword = new System.Windows.Forms.TextBox();
            this._TextBoxUserName = new System.Windows.Forms.TextBox();
            this._LabelConfirmPassword = new System.Windows.Forms.Label();
            this._LabelPassword = new System.Windows.Forms.Label();
            this._LabelUserName = new System.Windows.Forms.Label();
            this._RadioButtonSQLAuth = new System.Windows.Forms.RadioButton();
            this._RadioButtonUseWindowsAuth = new System.Windows.Forms.RadioButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._TextBoxReportName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.shadowPanel1)).BeginInit();
            this.shadowPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this._GroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._TextBoxReportName)).BeginInit();
            this.SuspendLayout();
            // 
            // ubtnOk
            // 
            this.ubtnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            this.ubtnOk.Appearance = appearance8;
            this.ubtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnOk.Location = new System.Drawing.Point(221, 360);
            this.ubtnOk.Name = "ubtnOk";
            this.ubtnOk.Size = new System.Drawing.Size(75, 23);
            this.ubtnOk.TabIndex = 0;
            this.ubtnOk.Text = "OK";
            // 
            // ubtnCancel
            // 
            this.ubtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance6.BackColor = System.Drawing.SystemColors.Control;
            this.ubtnCancel.Appearance = appearance6;
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(302, 360);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 1;
            this.ubtnCancel.Text = "Cancel";
            // 
            // shadowPanel1
            // 
            this.shadowPanel1.BackColorInternal = System.Drawing.Color.Transparent;
            this.shadowPanel1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedCorners;
            this.shadowPanel1.Controls.Add(this.ultraGroupBox1);
            this.shadowPanel1.Controls.Add(this.ubtnCancel);
            this.shadowPanel1.Controls.Add(this.ubtnOk);
            this.shadowPanel1.Location = new System.Drawing.Point(12, 12);
            this.shadowPanel1.Name = "shadowPanel1";
            this.shadowPanel1.Padding = new System.Windows.Forms.Padding(4);
            this.shadowPanel1.Size = new System.Drawing.Size(378, 383);
            this.shadowPanel1.TabIndex = 10;
            // 
            // ultraGroupBox1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance3;
            this.ultraGroupBox1.Controls.Add(this._TextBoxDatabaseName);
            this.ultraGroupBox1.Controls.Add(this._TextBoxSqlServer);
            this.ultraGroupBox1.Controls.Add(this._GroupBox);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraPictureBox1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this._TextBoxReportName);
            this.ultraGroupBox1.Location = new System.Drawing.Point(1, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(376, 350);
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // _TextBoxDatabaseName
            // 
            this._TextBoxDatabaseName.Location = new System.Drawing.Point(62, 138);
            this._TextBoxDatabaseName.Name = "_TextBoxDatabaseName";
            this._TextBoxDatabaseName.ReadOnly = true;
            this._TextBoxDatabaseName.Size = new System.Drawing.Size(289, 21);
            this._TextBoxDatabaseName.TabIndex = 9;
            // 
            // _TextBoxSqlServer
            // 
            this._TextBoxSqlServer.Location = new System.Drawing.Point(62, 90);
            this._TextBoxSqlServer.Name = "_TextBoxSqlServer";
            this._TextBoxSqlServer.ReadOnly = true;
            this._TextBoxSqlServer.Size = new System.Drawing.Size(289, 21);
            this._TextBoxSqlServer.TabIndex = 8;
            // 
            // _GroupBox
            // 
            this._GroupBox.Controls.Add(this._TextBoxConfirmPassword);
            this._GroupBox.Controls.Add(this._TextBoxPassword);
            this._GroupBox.Controls.Add(this._TextBoxUserName);
            this._GroupBox.Controls.Add(this._LabelConfirmPassword);
            this._GroupBox.Controls.Add(this._LabelPassword);
            this._GroupBox.Controls.Add(this._LabelUserName);
            this._GroupBox.Controls.Add(this._RadioButtonSQLAuth);
            this._GroupBox.Controls.Add(this._RadioButtonUseWindowsAuth);
            this._GroupBox.Location = new System.Drawing.Point(62, 166);
            this._GroupBox.Name = "_GroupBox";
            this._GroupBox.Size = new System.Drawing.Size(289, 171);
            this._GroupBox.TabIndex = 6;
            this._GroupBox.TabStop = false;
            this._GroupBox.Text = "Log on to server";
            // 
            // _TextBoxConfirmPassword
            // 
            this._TextBoxConfirmPassword.Location = new System.Drawing.Point(134, 131);
            this._TextBoxConfirmPassword.Name = "_TextBoxConfirmPassword";
            this._TextBoxConfirmPassword.Size = new System.Drawing.Size(141, 21);
            this._TextBoxConfirmPassword.TabIndex = 7;
            this._TextBoxConfirmPassword.UseSystemPasswordChar = true;
            // 
            // _TextBoxPassword
            // 
            this._TextBoxPassword.Location = new System.Drawing.Point(134, 101);
            this._TextBoxPassword.Name = "_TextBoxPassword";
            this._TextBoxPassword.Size = new System.Drawing.Size(141, 21);
            this._TextBoxPassword.TabIndex = 5;
            this._TextBoxPassword.UseSystemPasswordChar = true;
            // 
            // _TextBoxUserName
            // 
            this._TextBoxUserName.Location = new System.Drawing.Point(134, 71);
            this._TextBoxUserName.Name = "_TextBoxUserName";
            this._TextBoxUserName.Size = new System.Drawing.Size(141, 21);
            this._TextBoxUserName.TabIndex = 3;
            // 
            // _LabelConfirmPassword
            // 
            this._LabelConfirmPassword.AutoSize = true;
            this._LabelConfirmPassword.Location = new System.Drawing.Point(31, 134);
            this._LabelConfirmPassword.Name = "_LabelConfirmPassword";
            this._LabelConfirmPassword.Size = new System.Drawing.Size(97, 13);
            this._LabelConfirmPassword.TabIndex = 6;
            this._LabelConfirmPassword.Text = "Confirm Password:";
            this._LabelConfirmPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _LabelPassword
            // 
            this._LabelPassword.AutoSize = true;
            this._LabelPassword.Location = new System.Drawing.Point(71, 104);
            this._LabelPassword.Name = "_LabelPassword";
            this._LabelPassword.Size = new System.Drawing.Size(57, 13);
            this._LabelPassword.TabIndex = 4;
            this._LabelPassword.Text = "Password:";
            this._LabelPassword.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _LabelUserName
            // 
            this._LabelUserName.AutoSize = true;
            this._LabelUserName.Location = new System.Drawing.Point(65, 74);
            this._LabelUserName.Name = "_LabelUserName";
            this._LabelUserName.Size = new System.Drawing.Size(63, 13);
            this._LabelUserName.TabIndex = 2;
            this._LabelUserName.Text = "User Name:";
            this._LabelUserName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // _RadioButtonSQLAuth
            // 
            this._RadioButtonSQLAuth.AutoSize = true;
            this._RadioButtonSQLAuth.Location = new System.Drawing.Point(46, 43);
            this._RadioButtonSQLAuth.Name = "_RadioButtonSQLAuth";
            this._RadioButtonSQLAuth.Size = new System.Drawing.Size(173, 17);
            this._RadioButtonSQLAuth.TabIndex = 1;
            this._RadioButtonSQLAuth.TabStop = true;
            this._RadioButtonSQLAuth.Text = "Use SQL Server Authentication";
            this._RadioButtonSQLAuth.UseVisualStyleBackColor = true;
            this._RadioButtonSQLAuth.CheckedChanged += new System.EventHandler(this.OnRadioButtonUseSQLAuthCheckedChanged);
            // 
            // _RadioButtonUseWindowsAuth
            // 
            this._RadioButtonUseWindowsAuth.AutoSize = true;
            this._RadioButtonUseWindowsAuth.Location = new System.Drawing.Point(46, 20);
            this._RadioButtonUseWindowsAuth.Name = "_RadioButtonUseWindowsAuth";
            this._RadioButtonUseWindowsAuth.Size = new System.Drawing.Size(162, 17);
            this._RadioButtonUseWindowsAuth.TabIndex = 0;
            this._RadioButtonUseWindowsAuth.TabStop = true;
            this._RadioButtonUseWindowsAuth.Text = "Use Windows Authentication";
            this._RadioButtonUseWindowsAuth.UseVisualStyleBackColor = true;
            this._RadioButtonUseWindowsAuth.CheckedChanged += new System.EventHandler(this.OnRadioButtonUseWindowsAuthCheckedChanged);
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(62, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(74, 15);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Report Name:";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(6, 20);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(50, 50);
            this.ultraPictureBox1.TabIndex = 0;
            this.ultraPictureBox1.UseAppStyling = false;
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(62, 72);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(110, 15);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "SQL Server Instance:";
            this.ultraLabel2.UseAppStyling = false;
            // 
            // ultraLabel3
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(62, 117);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(87, 15);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Database Name:";
            this.ultraLabel3.UseAppStyling = false;
            // 
            // _TextBoxReportName
            // 
            this._TextBoxReportName.Location = new System.Drawing.Point(62, 38);
            this._TextBoxReportName.Name = "_TextBoxReportName";
            this._TextBoxReportName.Size = new System.Drawing.Size(289, 22);
            this._TextBoxReportName.TabIndex = 2;
            // 
            // ReportInfoDialog
            // 
            this.AcceptButton = this.ubtnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(401, 405);
            this.Controls.Add(this.shadowPanel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportInfoDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Report Properties";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnReportInfoDialogFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.shadowPanel1)).EndInit();
            this.shadowPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this._GroupBox.ResumeLayout(false);
            this._GroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._TextBoxReportName)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion		
	}
}
