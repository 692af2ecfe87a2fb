/*
 * A user control that lets the user pick a SQL Server instance and a database on it, and returns
 * the choice as a SqlConnectionStringBuilder. Server names are fetched through
 * AsmSmoGetDatabaseServersAction on the first drop-down or on Refresh. Database names are fetched
 * through AsmSmoGetDatabasesAction each time the database list drops down, using the credentials
 * currently entered. The database list is enabled only while the server box has text, and the user
 * name and password fields only while SQL Server authentication is selected. ConnectionString
 * reads all of this back from the controls at the moment it is called.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    public class AsmSelectDatabaseControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox _ComboBoxDatabaseName;
        private System.Windows.Forms.Label _LabelDatabaseName;
        private System.Windows.Forms.Label _LabelServerName;
        private System.Windows.Forms.ComboBox _ComboBoxServerNames;
        private System.Windows.Forms.GroupBox _GroupBoxAuthentication;
        private System.Windows.Forms.Panel _PanelAuthentication;
        private System.Windows.Forms.Label _LabelPassword;
        private System.Windows.Forms.Label _LabelUserName;
        private System.Windows.Forms.TextBox _TextBoxPassword;
        private System.Windows.Forms.TextBox _TextBoxUserName;
        private System.Windows.Forms.RadioButton _RadioButtonSqlAuthentication;
        private System.Windows.Forms.RadioButton _RadioButtonWindowsAuthentication;
        private AsmButton _ButtonRefresh;

        /// <summary>
        /// Backing builder whose server, database and authentication keys the getter rewrites from
        /// the controls on every read, so a builder assigned through the setter keeps only its
        /// other keys.
        /// </summary>
        private SqlConnectionStringBuilder _ConnectionString = new SqlConnectionStringBuilder();

        public AsmSelectDatabaseControl()
        {
            InitializeComponent();
        }

        private void FillDatabaseServerNames(bool doRefresh)
        {
            // An empty list is filled on the first drop-down, and later drop-downs reuse it unless
            // doRefresh is true, as it is from the Refresh button.
            if (_ComboBoxServerNames.Items.Count == 0 || doRefresh)
            {
                AsmSmoGetDatabaseServersAction dbServersAction = new AsmSmoGetDatabaseServersAction();
                dbServersAction.Execute();

                _ComboBoxServerNames.Items.AddRange(dbServersAction.DatabaseServers.ToArray());
            }
        }

        private void OnComboBoxServerNamesDropDown(object sender, EventArgs e)
        {
            FillDatabaseServerNames(false);
        }

        private void OnRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            _PanelAuthentication.Enabled = _RadioButtonSqlAuthentication.Checked;
        }

        private void OnComboBoxDatabaseNameDropDown(object sender, EventArgs e)
        {
            // Without a server name there is nothing to query, so the existing database list is
            // left as it is.
            if (_ComboBoxServerNames.Text.Length != 0)
            {
                AsmSmoGetDatabasesAction databasesAction = new AsmSmoGetDatabasesAction();

                databasesAction.UseWindowsAuthentication = _RadioButtonWindowsAuthentication.Checked;

                // Credentials are passed only for SQL Server authentication, and with Windows
                // authentication the typed user name and password are ignored.
                if (!databasesAction.UseWindowsAuthentication)
                {
                    databasesAction.UserName = _TextBoxUserName.Text;
                    databasesAction.Password = _TextBoxPassword.Text;
                }

                databasesAction.ServerName = _ComboBoxServerNames.Text;

                databasesAction.Execute();

                // The list is cleared before adding so each drop-down shows only the databases of
                // the server currently named.
                _ComboBoxDatabaseName.Items.Clear();
                _ComboBoxDatabaseName.Items.AddRange(databasesAction.DatabaseNames.ToArray());
            }
        }

        public SqlConnectionStringBuilder ConnectionString
        {
            get
            {
                // Text is read rather than the selected item, so a server or database typed by
                // hand is taken as well.
                _ConnectionString.DataSource = _ComboBoxServerNames.Text;
                _ConnectionString.InitialCatalog = _ComboBoxDatabaseName.Text;

                if (_RadioButtonWindowsAuthentication.Checked)
                {
                    _ConnectionString.IntegratedSecurity = true;
                }
                else
                {
                    _ConnectionString.IntegratedSecurity = false;
                    _ConnectionString.UserID = _TextBoxUserName.Text;
                    _ConnectionString.Password = _TextBoxPassword.Text;
                }

                return _ConnectionString;
            }
            set { _ConnectionString = value; }
        }

        private void OnButtonRefreshClick(object sender, EventArgs e)
        {
            FillDatabaseServerNames(true);
        }

        void OnComboBoxServerNamesSelectedIndexChanged(object sender, EventArgs e)
        {
            _ComboBoxDatabaseName.Enabled = _ComboBoxServerNames.Text.Length == 0 ? false : true;
        }

        void OnComboBoxServerNamesTextChanged(object sender, EventArgs e)
        {
            _ComboBoxDatabaseName.Enabled = _ComboBoxServerNames.Text.Length == 0 ? false : true;
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._ComboBoxDatabaseName = new System.Windows.Forms.ComboBox();
            this._LabelDatabaseName = new System.Windows.Forms.Label();
            this._LabelServerName = new System.Windows.Forms.Label();
            this._ComboBoxServerNames = new System.Windows.Forms.ComboBox();
            this._GroupBoxAuthentication = new System.Windows.Forms.GroupBox();
            this._PanelAuthentication = new System.Windows.Forms.Panel();
            this._LabelPassword = new System.Windows.Forms.Label();
            this._LabelUserName = new System.Windows.Forms.Label();
            this._TextBoxPassword = new System.Windows.Forms.TextBox();
            this._TextBoxUserName = new System.Windows.Forms.TextBox();
            this._RadioButtonSqlAuthentication = new System.Windows.Forms.RadioButton();
            this._RadioButtonWindowsAuthentication = new System.Windows.Forms.RadioButton();
            this._ButtonRefresh = new AsmButton(this.components);
            this._GroupBoxAuthentication.SuspendLayout();
            this._PanelAuthentication.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ComboBoxDatabaseName
            // 
            this._ComboBoxDatabaseName.Enabled = false;
            this._ComboBoxDatabaseName.FormattingEnabled = true;
            this._ComboBoxDatabaseName.Location = new System.Drawing.Point(13, 204);
            this._ComboBoxDatabaseName.Name = "_ComboBoxDatabaseName";
            this._ComboBoxDatabaseName.Size = new System.Drawing.Size(212, 21);
            this._ComboBoxDatabaseName.TabIndex = 15;
            this._ComboBoxDatabaseName.DropDown += new System.EventHandler(this.OnComboBoxDatabaseNameDropDown);
            // 
            // _LabelDatabaseName
            // 
            this._LabelDatabaseName.AutoSize = true;
            this._LabelDatabaseName.Location = new System.Drawing.Point(10, 188);
            this._LabelDatabaseName.Name = "_LabelDatabaseName";
            this._LabelDatabaseName.Size = new System.Drawing.Size(87, 13);
            this._LabelDatabaseName.TabIndex = 14;
            this._LabelDatabaseName.Text = "Database Name:";
            // 
            // _LabelServerName
            // 
            this._LabelServerName.AutoSize = true;
            this._LabelServerName.Location = new System.Drawing.Point(10, 7);
            this._LabelServerName.Name = "_LabelServerName";
            this._LabelServerName.Size = new System.Drawing.Size(72, 13);
            this._LabelServerName.TabIndex = 11;
            this._LabelServerName.Text = "Server Name:";
            // 
            // _ComboBoxServerNames
            // 
            this._ComboBoxServerNames.FormattingEnabled = true;
            this._ComboBoxServerNames.Location = new System.Drawing.Point(13, 23);
            this._ComboBoxServerNames.Name = "_ComboBoxServerNames";
            this._ComboBoxServerNames.Size = new System.Drawing.Size(228, 21);
            this._ComboBoxServerNames.TabIndex = 12;
            this._ComboBoxServerNames.SelectedIndexChanged += new System.EventHandler(this.OnComboBoxServerNamesSelectedIndexChanged);
            this._ComboBoxServerNames.DropDown += new System.EventHandler(this.OnComboBoxServerNamesDropDown);
            this._ComboBoxServerNames.TextChanged += new System.EventHandler(this.OnComboBoxServerNamesTextChanged);
            // 
            // _GroupBoxAuthentication
            // 
            this._GroupBoxAuthentication.Controls.Add(this._PanelAuthentication);
            this._GroupBoxAuthentication.Controls.Add(this._RadioButtonSqlAuthentication);
            this._GroupBoxAuthentication.Controls.Add(this._RadioButtonWindowsAuthentication);
            this._GroupBoxAuthentication.Location = new System.Drawing.Point(13, 49);
            this._GroupBoxAuthentication.Name = "_GroupBoxAuthentication";
            this._GroupBoxAuthentication.Size = new System.Drawing.Size(375, 134);
            this._GroupBoxAuthentication.TabIndex = 13;
            this._GroupBoxAuthentication.TabStop = false;
            this._GroupBoxAuthentication.Text = "Log on to server";
            // 
            // _PanelAuthentication
            // 
            this._PanelAuthentication.AutoSize = true;
            this._PanelAuthentication.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._PanelAuthentication.Controls.Add(this._LabelPassword);
            this._PanelAuthentication.Controls.Add(this._LabelUserName);
            this._PanelAuthentication.Controls.Add(this._TextBoxPassword);
            this._PanelAuthentication.Controls.Add(this._TextBoxUserName);
            this._PanelAuthentication.Enabled = false;
            this._PanelAuthentication.Location = new System.Drawing.Point(46, 65);
            this._PanelAuthentication.Name = "_PanelAuthentication";
            this._PanelAuthentication.Size = new System.Drawing.Size(309, 57);
            this._PanelAuthentication.TabIndex = 2;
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
            // _LabelUserName
            // 
            this._LabelUserName.AutoSize = true;
            this._LabelUserName.Location = new System.Drawing.Point(39, 11);
            this._LabelUserName.Name = "_LabelUserName";
            this._LabelUserName.Size = new System.Drawing.Size(63, 13);
            this._LabelUserName.TabIndex = 0;
            this._LabelUserName.Text = "User Name:";
            // 
            // _TextBoxPassword
            // 
            this._TextBoxPassword.Location = new System.Drawing.Point(108, 34);
            this._TextBoxPassword.Name = "_TextBoxPassword";
            this._TextBoxPassword.Size = new System.Drawing.Size(198, 20);
            this._TextBoxPassword.TabIndex = 3;
            this._TextBoxPassword.UseSystemPasswordChar = true;
            // 
            // _TextBoxUserName
            // 
            this._TextBoxUserName.Location = new System.Drawing.Point(108, 8);
            this._TextBoxUserName.Name = "_TextBoxUserName";
            this._TextBoxUserName.Size = new System.Drawing.Size(198, 20);
            this._TextBoxUserName.TabIndex = 1;
            // 
            // _RadioButtonSqlAuthentication
            // 
            this._RadioButtonSqlAuthentication.AutoSize = true;
            this._RadioButtonSqlAuthentication.Location = new System.Drawing.Point(46, 42);
            this._RadioButtonSqlAuthentication.Name = "_RadioButtonSqlAuthentication";
            this._RadioButtonSqlAuthentication.Size = new System.Drawing.Size(173, 17);
            this._RadioButtonSqlAuthentication.TabIndex = 1;
            this._RadioButtonSqlAuthentication.Text = "Use S&QL Server Authentication";
            this._RadioButtonSqlAuthentication.UseVisualStyleBackColor = true;
            this._RadioButtonSqlAuthentication.CheckedChanged += new System.EventHandler(this.OnRadioButtonCheckedChanged);
            // 
            // _RadioButtonWindowsAuthentication
            // 
            this._RadioButtonWindowsAuthentication.AutoSize = true;
            this._RadioButtonWindowsAuthentication.Checked = true;
            this._RadioButtonWindowsAuthentication.Location = new System.Drawing.Point(46, 18);
            this._RadioButtonWindowsAuthentication.Name = "_RadioButtonWindowsAuthentication";
            this._RadioButtonWindowsAuthentication.Size = new System.Drawing.Size(162, 17);
            this._RadioButtonWindowsAuthentication.TabIndex = 0;
            this._RadioButtonWindowsAuthentication.TabStop = true;
            this._RadioButtonWindowsAuthentication.Text = "Use &Windows Authentication";
            this._RadioButtonWindowsAuthentication.UseVisualStyleBackColor = true;
            this._RadioButtonWindowsAuthentication.CheckedChanged += new System.EventHandler(this.OnRadioButtonCheckedChanged);
            // 
            // _ButtonRefresh
            // 
            this._ButtonRefresh.Action = null;
            this._ButtonRefresh.Location = new System.Drawing.Point(247, 23);
            this._ButtonRefresh.Name = "_ButtonRefresh";
            this._ButtonRefresh.RunActionAsync = false;
            this._ButtonRefresh.Size = new System.Drawing.Size(75, 23);
            this._ButtonRefresh.TabIndex = 16;
            this._ButtonRefresh.Text = "Refresh";
            this._ButtonRefresh.UseVisualStyleBackColor = true;
            this._ButtonRefresh.Click += new System.EventHandler(this.OnButtonRefreshClick);
            // 
            // AsmSelectDatabaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this._ButtonRefresh);
            this.Controls.Add(this._ComboBoxDatabaseName);
            this.Controls.Add(this._LabelDatabaseName);
            this.Controls.Add(this._LabelServerName);
            this.Controls.Add(this._ComboBoxServerNames);
            this.Controls.Add(this._GroupBoxAuthentication);
            this.Name = "AsmSelectDatabaseControl";
            this.Size = new System.Drawing.Size(391, 228);
            this._GroupBoxAuthentication.ResumeLayout(false);
            this._GroupBoxAuthentication.PerformLayout();
            this._PanelAuthentication.ResumeLayout(false);
            this._PanelAuthentication.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
