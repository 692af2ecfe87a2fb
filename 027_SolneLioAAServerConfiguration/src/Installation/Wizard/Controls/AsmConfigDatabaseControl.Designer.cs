namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls
{
    partial class AsmConfigDatabaseControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._GroupBoxConnectToDatabase = new System.Windows.Forms.GroupBox();
            this._ButtonTestConnection = new System.Windows.Forms.Button();
            this._ComboBoxDatabaseName = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._PanelUserName = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this._TextBoxConfirmPassword = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this._TextBoxUserName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this._TextBoxPassword = new System.Windows.Forms.TextBox();
            this._RadioButtonSQLServerAuthentication = new System.Windows.Forms.RadioButton();
            this._RadioButtonWindowAuthentication = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this._ComboxServerName = new System.Windows.Forms.ComboBox();
            this._ButtonCreateNewDatabase = new System.Windows.Forms.Button();
            this._ButtonRefresh = new System.Windows.Forms.Button();
            this._LinkLabelDLSql2008Clicked = new System.Windows.Forms.LinkLabel();
            this._LinkLabelDLSql2005Clicked = new System.Windows.Forms.LinkLabel();
            this._GroupBoxConnectToDatabase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this._PanelUserName.SuspendLayout();
            this.SuspendLayout();
            // 
            // _GroupBoxConnectToDatabase
            // 
            this._GroupBoxConnectToDatabase.Controls.Add(this._ButtonTestConnection);
            this._GroupBoxConnectToDatabase.Controls.Add(this._ComboBoxDatabaseName);
            this._GroupBoxConnectToDatabase.Controls.Add(this.label4);
            this._GroupBoxConnectToDatabase.Location = new System.Drawing.Point(6, 206);
            this._GroupBoxConnectToDatabase.Name = "_GroupBoxConnectToDatabase";
            this._GroupBoxConnectToDatabase.Size = new System.Drawing.Size(379, 67);
            this._GroupBoxConnectToDatabase.TabIndex = 4;
            this._GroupBoxConnectToDatabase.TabStop = false;
            this._GroupBoxConnectToDatabase.Text = "Connect to database";
            // 
            // _ButtonTestConnection
            // 
            this._ButtonTestConnection.Location = new System.Drawing.Point(238, 38);
            this._ButtonTestConnection.Name = "_ButtonTestConnection";
            this._ButtonTestConnection.Size = new System.Drawing.Size(94, 23);
            this._ButtonTestConnection.TabIndex = 2;
            this._ButtonTestConnection.Text = "Test Connection";
            this._ButtonTestConnection.UseVisualStyleBackColor = true;
            this._ButtonTestConnection.Click += new System.EventHandler(this.OnButtonTestConnectionClick);
            // 
            // _ComboBoxDatabaseName
            // 
            this._ComboBoxDatabaseName.FormattingEnabled = true;
            this._ComboBoxDatabaseName.Location = new System.Drawing.Point(20, 38);
            this._ComboBoxDatabaseName.Name = "_ComboBoxDatabaseName";
            this._ComboBoxDatabaseName.Size = new System.Drawing.Size(212, 21);
            this._ComboBoxDatabaseName.TabIndex = 1;
            this._ComboBoxDatabaseName.DropDown += new System.EventHandler(this.OnComboBoxDatabaseNameDropDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(87, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Database Name:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._PanelUserName);
            this.groupBox1.Controls.Add(this._RadioButtonSQLServerAuthentication);
            this.groupBox1.Controls.Add(this._RadioButtonWindowAuthentication);
            this.groupBox1.Location = new System.Drawing.Point(6, 46);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(379, 160);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Log on to server";
            // 
            // _PanelUserName
            // 
            this._PanelUserName.AutoSize = true;
            this._PanelUserName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._PanelUserName.Controls.Add(this.label11);
            this._PanelUserName.Controls.Add(this._TextBoxConfirmPassword);
            this._PanelUserName.Controls.Add(this.label10);
            this._PanelUserName.Controls.Add(this._TextBoxUserName);
            this._PanelUserName.Controls.Add(this.label9);
            this._PanelUserName.Controls.Add(this._TextBoxPassword);
            this._PanelUserName.Enabled = false;
            this._PanelUserName.Location = new System.Drawing.Point(39, 63);
            this._PanelUserName.Name = "_PanelUserName";
            this._PanelUserName.Size = new System.Drawing.Size(321, 85);
            this._PanelUserName.TabIndex = 2;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 13);
            this.label11.TabIndex = 4;
            this.label11.Text = "Confirm password:";
            // 
            // _TextBoxConfirmPassword
            // 
            this._TextBoxConfirmPassword.Location = new System.Drawing.Point(105, 62);
            this._TextBoxConfirmPassword.Name = "_TextBoxConfirmPassword";
            this._TextBoxConfirmPassword.Size = new System.Drawing.Size(213, 20);
            this._TextBoxConfirmPassword.TabIndex = 5;
            this._TextBoxConfirmPassword.UseSystemPasswordChar = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(43, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 13);
            this.label10.TabIndex = 2;
            this.label10.Text = "Password:";
            // 
            // _TextBoxUserName
            // 
            this._TextBoxUserName.Location = new System.Drawing.Point(105, 8);
            this._TextBoxUserName.Name = "_TextBoxUserName";
            this._TextBoxUserName.Size = new System.Drawing.Size(213, 20);
            this._TextBoxUserName.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(41, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "Username:";
            // 
            // _TextBoxPassword
            // 
            this._TextBoxPassword.Location = new System.Drawing.Point(105, 35);
            this._TextBoxPassword.Name = "_TextBoxPassword";
            this._TextBoxPassword.Size = new System.Drawing.Size(213, 20);
            this._TextBoxPassword.TabIndex = 3;
            this._TextBoxPassword.UseSystemPasswordChar = true;
            // 
            // _RadioButtonSQLServerAuthentication
            // 
            this._RadioButtonSQLServerAuthentication.AutoSize = true;
            this._RadioButtonSQLServerAuthentication.Location = new System.Drawing.Point(19, 42);
            this._RadioButtonSQLServerAuthentication.Name = "_RadioButtonSQLServerAuthentication";
            this._RadioButtonSQLServerAuthentication.Size = new System.Drawing.Size(173, 17);
            this._RadioButtonSQLServerAuthentication.TabIndex = 1;
            this._RadioButtonSQLServerAuthentication.Text = "Use SQL Server Authentication";
            this._RadioButtonSQLServerAuthentication.UseVisualStyleBackColor = true;
            this._RadioButtonSQLServerAuthentication.CheckedChanged += new System.EventHandler(this.OnRadioButtonSQLAuthenticationCheckedChanged);
            // 
            // _RadioButtonWindowAuthentication
            // 
            this._RadioButtonWindowAuthentication.AutoSize = true;
            this._RadioButtonWindowAuthentication.Checked = true;
            this._RadioButtonWindowAuthentication.Location = new System.Drawing.Point(19, 19);
            this._RadioButtonWindowAuthentication.Name = "_RadioButtonWindowAuthentication";
            this._RadioButtonWindowAuthentication.Size = new System.Drawing.Size(162, 17);
            this._RadioButtonWindowAuthentication.TabIndex = 0;
            this._RadioButtonWindowAuthentication.TabStop = true;
            this._RadioButtonWindowAuthentication.Text = "Use Windows Authentication";
            this._RadioButtonWindowAuthentication.UseVisualStyleBackColor = true;
            this._RadioButtonWindowAuthentication.CheckedChanged += new System.EventHandler(this.OnRadioButtonSQLAuthenticationCheckedChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Server Name:";
            // 
            // _ComboxServerName
            // 
            this._ComboxServerName.FormattingEnabled = true;
            this._ComboxServerName.Location = new System.Drawing.Point(6, 19);
            this._ComboxServerName.Name = "_ComboxServerName";
            this._ComboxServerName.Size = new System.Drawing.Size(296, 21);
            this._ComboxServerName.TabIndex = 1;
            this._ComboxServerName.DropDown += new System.EventHandler(this.OnComboxServerNameDropDown);
            // 
            // _ButtonCreateNewDatabase
            // 
            this._ButtonCreateNewDatabase.Location = new System.Drawing.Point(250, 279);
            this._ButtonCreateNewDatabase.Name = "_ButtonCreateNewDatabase";
            this._ButtonCreateNewDatabase.Size = new System.Drawing.Size(135, 23);
            this._ButtonCreateNewDatabase.TabIndex = 6;
            this._ButtonCreateNewDatabase.Text = "Create New Database...";
            this._ButtonCreateNewDatabase.UseVisualStyleBackColor = true;
            this._ButtonCreateNewDatabase.Click += new System.EventHandler(this.OnButtonCreateNewDatabaseClick);
            // 
            // _ButtonRefresh
            // 
            this._ButtonRefresh.Location = new System.Drawing.Point(308, 19);
            this._ButtonRefresh.Name = "_ButtonRefresh";
            this._ButtonRefresh.Size = new System.Drawing.Size(75, 23);
            this._ButtonRefresh.TabIndex = 2;
            this._ButtonRefresh.Text = "Refresh";
            this._ButtonRefresh.UseVisualStyleBackColor = true;
            this._ButtonRefresh.Click += new System.EventHandler(this.OnButtonRefreshClick);
            // 
            // _LinkLabelDLSql2008Clicked
            // 
            this._LinkLabelDLSql2008Clicked.AutoSize = true;
            this._LinkLabelDLSql2008Clicked.Location = new System.Drawing.Point(6, 278);
            this._LinkLabelDLSql2008Clicked.Name = "_LinkLabelDLSql2008Clicked";
            this._LinkLabelDLSql2008Clicked.Size = new System.Drawing.Size(192, 13);
            this._LinkLabelDLSql2008Clicked.TabIndex = 5;
            this._LinkLabelDLSql2008Clicked.TabStop = true;
            this._LinkLabelDLSql2008Clicked.Text = "Download Microsoft SQL Express 2008";
            this._LinkLabelDLSql2008Clicked.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkDownloadMSSQL2008LinkClicked);
            // 
            // _LinkLabelDLSql2005Clicked
            // 
            this._LinkLabelDLSql2005Clicked.AutoSize = true;
            this._LinkLabelDLSql2005Clicked.Location = new System.Drawing.Point(6, 297);
            this._LinkLabelDLSql2005Clicked.Name = "_LinkLabelDLSql2005Clicked";
            this._LinkLabelDLSql2005Clicked.Size = new System.Drawing.Size(192, 13);
            this._LinkLabelDLSql2005Clicked.TabIndex = 7;
            this._LinkLabelDLSql2005Clicked.TabStop = true;
            this._LinkLabelDLSql2005Clicked.Text = "Download Microsoft SQL Express 2005";
            this._LinkLabelDLSql2005Clicked.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelDLSql2008Clicked);
            // 
            // AsmConfigDatabaseControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._LinkLabelDLSql2005Clicked);
            this.Controls.Add(this._LinkLabelDLSql2008Clicked);
            this.Controls.Add(this._ButtonRefresh);
            this.Controls.Add(this._ButtonCreateNewDatabase);
            this.Controls.Add(this._GroupBoxConnectToDatabase);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this._ComboxServerName);
            this.Name = "AsmConfigDatabaseControl";
            this.Size = new System.Drawing.Size(401, 310);
            this._GroupBoxConnectToDatabase.ResumeLayout(false);
            this._GroupBoxConnectToDatabase.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this._PanelUserName.ResumeLayout(false);
            this._PanelUserName.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox _GroupBoxConnectToDatabase;
        private System.Windows.Forms.Button _ButtonTestConnection;
        private System.Windows.Forms.ComboBox _ComboBoxDatabaseName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel _PanelUserName;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox _TextBoxConfirmPassword;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox _TextBoxUserName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox _TextBoxPassword;
        private System.Windows.Forms.RadioButton _RadioButtonSQLServerAuthentication;
        private System.Windows.Forms.RadioButton _RadioButtonWindowAuthentication;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox _ComboxServerName;
        private System.Windows.Forms.Button _ButtonCreateNewDatabase;
        private System.Windows.Forms.Button _ButtonRefresh;
        private System.Windows.Forms.LinkLabel _LinkLabelDLSql2008Clicked;
        private System.Windows.Forms.LinkLabel _LinkLabelDLSql2005Clicked;
    }
}
