namespace SolneLio.AA.ServerManagement
{
    partial class AsmOptionsDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmOptionsDialog));
            this._TabControlPreferences = new System.Windows.Forms.TabControl();
            this._TabPageEmail = new System.Windows.Forms.TabPage();
            this._AsmConfigSMTPControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigSMTPControl();
            this._TabPageNotification = new System.Windows.Forms.TabPage();
            this._AmsConfigNotificationControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AmsConfigNotificationControl();
            this._TabPageInstallation = new System.Windows.Forms.TabPage();
            this._AsmConfigAgentInstallationControl = new SolneLio.AA.ServerManagement.AsmConfigAgentInstallationControl();
            this._ButtonAdvancedInstallationOptions = new System.Windows.Forms.Button();
            this._TabPageCollectionAgentsTab = new System.Windows.Forms.TabPage();
            this._AsmConfigCollectionAgentControl = new SolneLio.AA.ServerManagement.Preferences.Controls.AsmConfigCollectionAgentControl();
            this._TabPageAdvanced = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this._ButtonResetAlerts = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this._ButtonServiceAgent = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._AsmShowServiceAgentDialogAction = new SolneLio.AA.ServerManagement.AsmShowServiceAgentDialogAction(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this._ButtonConfigureLogging = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._AsmShowDebugSettingsDialogAction = new SolneLio.AA.ServerManagement.AsmShowDebugSettingsDialogAction(this.components);
            this._TabPageGPOHistory = new System.Windows.Forms.TabPage();
            this._AsmConfigGPOHistoryControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigGPOHistoryControl();
            this._TabPageActiveTemplate = new System.Windows.Forms.TabPage();
            this._AsmConfigActiveTemplateRepairControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigActiveTemplateRepairControl();
            this._TabPageADBackup = new System.Windows.Forms.TabPage();
            this._AsmConfigADBackupControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigADBackupControl();
            this._TabPageServiceAccounts = new System.Windows.Forms.TabPage();
            this._AsmConfigServiceAccountsControl = new SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigServiceAccountsControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this._ButtonApplyServiceAccounts = new System.Windows.Forms.Button();
            this._AsmPreferencesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._ButtonCancel = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonOK = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonHelp = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._TabControlPreferences.SuspendLayout();
            this._TabPageEmail.SuspendLayout();
            this._TabPageNotification.SuspendLayout();
            this._TabPageInstallation.SuspendLayout();
            this._TabPageCollectionAgentsTab.SuspendLayout();
            this._TabPageAdvanced.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this._TabPageGPOHistory.SuspendLayout();
            this._TabPageActiveTemplate.SuspendLayout();
            this._TabPageADBackup.SuspendLayout();
            this._TabPageServiceAccounts.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._AsmPreferencesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _TabControlPreferences
            // 
            this._TabControlPreferences.Controls.Add(this._TabPageEmail);
            this._TabControlPreferences.Controls.Add(this._TabPageNotification);
            this._TabControlPreferences.Controls.Add(this._TabPageInstallation);
            this._TabControlPreferences.Controls.Add(this._TabPageCollectionAgentsTab);
            this._TabControlPreferences.Controls.Add(this._TabPageAdvanced);
            this._TabControlPreferences.Controls.Add(this._TabPageGPOHistory);
            this._TabControlPreferences.Controls.Add(this._TabPageActiveTemplate);
            this._TabControlPreferences.Controls.Add(this._TabPageADBackup);
            this._TabControlPreferences.Controls.Add(this._TabPageServiceAccounts);
            this._TabControlPreferences.Location = new System.Drawing.Point(6, 7);
            this._TabControlPreferences.Multiline = true;
            this._TabControlPreferences.Name = "_TabControlPreferences";
            this._TabControlPreferences.SelectedIndex = 0;
            this._TabControlPreferences.Size = new System.Drawing.Size(531, 405);
            this._TabControlPreferences.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this._TabControlPreferences.TabIndex = 0;
            this._TabControlPreferences.TabStop = false;
            this._TabControlPreferences.SelectedIndexChanged += new System.EventHandler(this.OnTabControlPreferencesSelectedIndexChanged);
            // 
            // _TabPageEmail
            // 
            this._TabPageEmail.Controls.Add(this._AsmConfigSMTPControl);
            this._TabPageEmail.Location = new System.Drawing.Point(4, 40);
            this._TabPageEmail.Name = "_TabPageEmail";
            this._TabPageEmail.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageEmail.Size = new System.Drawing.Size(523, 361);
            this._TabPageEmail.TabIndex = 0;
            this._TabPageEmail.Text = "Email Server";
            this._TabPageEmail.UseVisualStyleBackColor = true;
            // 
            // _AsmConfigSMTPControl
            // 
            this._AsmConfigSMTPControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this._AsmConfigSMTPControl.Location = new System.Drawing.Point(6, 6);
            this._AsmConfigSMTPControl.Name = "_AsmConfigSMTPControl";
            this._AsmConfigSMTPControl.Size = new System.Drawing.Size(490, 318);
            this._AsmConfigSMTPControl.TabIndex = 0;
            // 
            // _TabPageNotification
            // 
            this._TabPageNotification.Controls.Add(this._AmsConfigNotificationControl);
            this._TabPageNotification.Location = new System.Drawing.Point(4, 40);
            this._TabPageNotification.Name = "_TabPageNotification";
            this._TabPageNotification.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageNotification.Size = new System.Drawing.Size(523, 361);
            this._TabPageNotification.TabIndex = 1;
            this._TabPageNotification.Text = "Notification";
            this._TabPageNotification.UseVisualStyleBackColor = true;
            // 
            // _AmsConfigNotificationControl
            // 
            this._AmsConfigNotificationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AmsConfigNotificationControl.Location = new System.Drawing.Point(3, 3);
            this._AmsConfigNotificationControl.Name = "_AmsConfigNotificationControl";
            this._AmsConfigNotificationControl.Size = new System.Drawing.Size(517, 355);
            this._AmsConfigNotificationControl.TabIndex = 11;
            // 
            // _TabPageInstallation
            // 
            this._TabPageInstallation.Controls.Add(this._AsmConfigAgentInstallationControl);
            this._TabPageInstallation.Controls.Add(this._ButtonAdvancedInstallationOptions);
            this._TabPageInstallation.Location = new System.Drawing.Point(4, 40);
            this._TabPageInstallation.Name = "_TabPageInstallation";
            this._TabPageInstallation.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageInstallation.Size = new System.Drawing.Size(523, 361);
            this._TabPageInstallation.TabIndex = 4;
            this._TabPageInstallation.Text = "Agent Installation";
            this._TabPageInstallation.UseVisualStyleBackColor = true;
            // 
            // _AsmConfigAgentInstallationControl
            // 
            this._AsmConfigAgentInstallationControl.Location = new System.Drawing.Point(6, 6);
            this._AsmConfigAgentInstallationControl.Name = "_AsmConfigAgentInstallationControl";
            this._AsmConfigAgentInstallationControl.Size = new System.Drawing.Size(371, 324);
            this._AsmConfigAgentInstallationControl.TabIndex = 5;
            // 
            // _ButtonAdvancedInstallationOptions
            // 
            this._ButtonAdvancedInstallationOptions.Location = new System.Drawing.Point(427, 332);
            this._ButtonAdvancedInstallationOptions.Name = "_ButtonAdvancedInstallationOptions";
            this._ButtonAdvancedInstallationOptions.Size = new System.Drawing.Size(90, 23);
            this._ButtonAdvancedInstallationOptions.TabIndex = 4;
            this._ButtonAdvancedInstallationOptions.Text = "Advanced...";
            this._ButtonAdvancedInstallationOptions.UseVisualStyleBackColor = true;
            this._ButtonAdvancedInstallationOptions.Click += new System.EventHandler(this.OnButtonAdvancedInstallationOptionsClick);
            // 
            // _TabPageCollectionAgentsTab
            // 
            this._TabPageCollectionAgentsTab.Controls.Add(this._AsmConfigCollectionAgentControl);
            this._TabPageCollectionAgentsTab.Location = new System.Drawing.Point(4, 40);
            this._TabPageCollectionAgentsTab.Name = "_TabPageCollectionAgentsTab";
            this._TabPageCollectionAgentsTab.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageCollectionAgentsTab.Size = new System.Drawing.Size(523, 361);
            this._TabPageCollectionAgentsTab.TabIndex = 5;
            this._TabPageCollectionAgentsTab.Text = "Collection Agents";
            this._TabPageCollectionAgentsTab.UseVisualStyleBackColor = true;
            // 
            // _AsmConfigCollectionAgentControl
            // 
            this._AsmConfigCollectionAgentControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigCollectionAgentControl.Location = new System.Drawing.Point(3, 3);
            this._AsmConfigCollectionAgentControl.Name = "_AsmConfigCollectionAgentControl";
            this._AsmConfigCollectionAgentControl.Size = new System.Drawing.Size(517, 355);
            this._AsmConfigCollectionAgentControl.TabIndex = 4;
            // 
            // _TabPageAdvanced
            // 
            this._TabPageAdvanced.Controls.Add(this.groupBox3);
            this._TabPageAdvanced.Controls.Add(this.groupBox2);
            this._TabPageAdvanced.Controls.Add(this.groupBox1);
            this._TabPageAdvanced.Location = new System.Drawing.Point(4, 40);
            this._TabPageAdvanced.Name = "_TabPageAdvanced";
            this._TabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageAdvanced.Size = new System.Drawing.Size(523, 361);
            this._TabPageAdvanced.TabIndex = 3;
            this._TabPageAdvanced.Text = "Advanced";
            this._TabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this._ButtonResetAlerts);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(6, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(345, 61);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Reset Alerts";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(23, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(250, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Resets alert warnings or information message boxes";
            // 
            // _ButtonResetAlerts
            // 
            this._ButtonResetAlerts.Action = null;
            this._ButtonResetAlerts.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ButtonResetAlerts.Location = new System.Drawing.Point(23, 32);
            this._ButtonResetAlerts.Name = "_ButtonResetAlerts";
            this._ButtonResetAlerts.RunActionAsync = false;
            this._ButtonResetAlerts.Size = new System.Drawing.Size(112, 23);
            this._ButtonResetAlerts.TabIndex = 4;
            this._ButtonResetAlerts.Text = "Reset Alerts";
            this._ButtonResetAlerts.UseVisualStyleBackColor = true;
            this._ButtonResetAlerts.Click += new System.EventHandler(this.OnButtonResetAlertsClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this._ButtonServiceAgent);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(6, 89);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 75);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Audit Agent Configuration";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(23, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(308, 27);
            this.label2.TabIndex = 4;
            this.label2.Text = "Update or rollback the Audit Agent that is installed to the agent computers.";
            // 
            // _ButtonServiceAgent
            // 
            this._ButtonServiceAgent.Action = this._AsmShowServiceAgentDialogAction;
            this._ButtonServiceAgent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ButtonServiceAgent.Location = new System.Drawing.Point(23, 46);
            this._ButtonServiceAgent.Name = "_ButtonServiceAgent";
            this._ButtonServiceAgent.RunActionAsync = false;
            this._ButtonServiceAgent.Size = new System.Drawing.Size(112, 23);
            this._ButtonServiceAgent.TabIndex = 3;
            this._ButtonServiceAgent.Text = "Configure...";
            this._ButtonServiceAgent.UseVisualStyleBackColor = true;
            // 
            // _AsmShowServiceAgentDialogAction
            // 
            this._AsmShowServiceAgentDialogAction.Enabled = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this._ButtonConfigureLogging);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(347, 79);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Logging";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(23, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(318, 29);
            this.label3.TabIndex = 1;
            this.label3.Text = "Configure logging options for the Active Administrator Server Management application.";
            // 
            // _ButtonConfigureLogging
            // 
            this._ButtonConfigureLogging.Action = this._AsmShowDebugSettingsDialogAction;
            this._ButtonConfigureLogging.Location = new System.Drawing.Point(23, 52);
            this._ButtonConfigureLogging.Name = "_ButtonConfigureLogging";
            this._ButtonConfigureLogging.RunActionAsync = false;
            this._ButtonConfigureLogging.Size = new System.Drawing.Size(112, 23);
            this._ButtonConfigureLogging.TabIndex = 0;
            this._ButtonConfigureLogging.Text = "Configure...";
            this._ButtonConfigureLogging.UseVisualStyleBackColor = true;
            // 
            // _AsmShowDebugSettingsDialogAction
            // 
            this._AsmShowDebugSettingsDialogAction.Enabled = true;
            // 
            // _TabPageGPOHistory
            // 
            this._TabPageGPOHistory.Controls.Add(this._AsmConfigGPOHistoryControl);
            this._TabPageGPOHistory.Location = new System.Drawing.Point(4, 40);
            this._TabPageGPOHistory.Name = "_TabPageGPOHistory";
            this._TabPageGPOHistory.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageGPOHistory.Size = new System.Drawing.Size(523, 361);
            this._TabPageGPOHistory.TabIndex = 6;
            this._TabPageGPOHistory.Text = "GPO History";
            this._TabPageGPOHistory.UseVisualStyleBackColor = true;
            // 
            // _AsmConfigGPOHistoryControl
            // 
            this._AsmConfigGPOHistoryControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigGPOHistoryControl.Location = new System.Drawing.Point(3, 3);
            this._AsmConfigGPOHistoryControl.Name = "_AsmConfigGPOHistoryControl";
            this._AsmConfigGPOHistoryControl.Size = new System.Drawing.Size(517, 355);
            this._AsmConfigGPOHistoryControl.TabIndex = 0;
            // 
            // _TabPageActiveTemplate
            // 
            this._TabPageActiveTemplate.Controls.Add(this._AsmConfigActiveTemplateRepairControl);
            this._TabPageActiveTemplate.Location = new System.Drawing.Point(4, 40);
            this._TabPageActiveTemplate.Name = "_TabPageActiveTemplate";
            this._TabPageActiveTemplate.Size = new System.Drawing.Size(523, 361);
            this._TabPageActiveTemplate.TabIndex = 7;
            this._TabPageActiveTemplate.Text = "Active Template";
            this._TabPageActiveTemplate.UseVisualStyleBackColor = true;
            // 
            // _AsmConfigActiveTemplateRepairControl
            // 
            this._AsmConfigActiveTemplateRepairControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigActiveTemplateRepairControl.Location = new System.Drawing.Point(0, 0);
            this._AsmConfigActiveTemplateRepairControl.Name = "_AsmConfigActiveTemplateRepairControl";
            this._AsmConfigActiveTemplateRepairControl.Size = new System.Drawing.Size(523, 361);
            this._AsmConfigActiveTemplateRepairControl.TabIndex = 0;
            // 
            // _TabPageADBackup
            // 
            this._TabPageADBackup.Controls.Add(this._AsmConfigADBackupControl);
            this._TabPageADBackup.Location = new System.Drawing.Point(4, 40);
            this._TabPageADBackup.Name = "_TabPageADBackup";
            this._TabPageADBackup.Size = new System.Drawing.Size(523, 361);
            this._TabPageADBackup.TabIndex = 8;
            this._TabPageADBackup.Text = "AD Backup";
            this._TabPageADBackup.UseVisualStyleBackColor = true;
            // 
            // _AsmConfigADBackupControl
            // 
            this._AsmConfigADBackupControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AsmConfigADBackupControl.Location = new System.Drawing.Point(0, 0);
            this._AsmConfigADBackupControl.Name = "_AsmConfigADBackupControl";
            this._AsmConfigADBackupControl.Size = new System.Drawing.Size(523, 361);
            this._AsmConfigADBackupControl.TabIndex = 0;
            // 
            // _TabPageServiceAccounts
            // 
            this._TabPageServiceAccounts.Controls.Add(this._AsmConfigServiceAccountsControl);
            this._TabPageServiceAccounts.Controls.Add(this.panel1);
            this._TabPageServiceAccounts.Controls.Add(this._ButtonApplyServiceAccounts);
            this._TabPageServiceAccounts.Location = new System.Drawing.Point(4, 40);
            this._TabPageServiceAccounts.Name = "_TabPageServiceAccounts";
            this._TabPageServiceAccounts.Size = new System.Drawing.Size(523, 361);
            this._TabPageServiceAccounts.TabIndex = 9;
            this._TabPageServiceAccounts.Text = "Service Accounts";
            this._TabPageServiceAccounts.UseVisualStyleBackColor = true;
            // 
            // _AsmConfigServiceAccountsControl
            // 
            this._AsmConfigServiceAccountsControl.Dock = System.Windows.Forms.DockStyle.Top;
            this._AsmConfigServiceAccountsControl.Location = new System.Drawing.Point(0, 24);
            this._AsmConfigServiceAccountsControl.Name = "_AsmConfigServiceAccountsControl";
            this._AsmConfigServiceAccountsControl.Size = new System.Drawing.Size(523, 300);
            this._AsmConfigServiceAccountsControl.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Info;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(523, 24);
            this.panel1.TabIndex = 3;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.warning_16x16;
            this.pictureBox1.Location = new System.Drawing.Point(6, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(25, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(430, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Settings the service accounts will require that all Active Administrator services be restarted";
            // 
            // _ButtonApplyServiceAccounts
            // 
            this._ButtonApplyServiceAccounts.Location = new System.Drawing.Point(361, 330);
            this._ButtonApplyServiceAccounts.Name = "_ButtonApplyServiceAccounts";
            this._ButtonApplyServiceAccounts.Size = new System.Drawing.Size(154, 23);
            this._ButtonApplyServiceAccounts.TabIndex = 1;
            this._ButtonApplyServiceAccounts.Text = "Apply Service Accounts";
            this._ButtonApplyServiceAccounts.UseVisualStyleBackColor = true;
            this._ButtonApplyServiceAccounts.Click += new System.EventHandler(this.OnButtonSetServiceAccountsClick);
            // 
            // _AsmPreferencesBindingSource
            // 
            this._AsmPreferencesBindingSource.DataSource = typeof(SolneLio.AA.Server.Configuration.AsmServerConfiguration);
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Action = null;
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(462, 416);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.RunActionAsync = false;
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 2;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            this._ButtonCancel.Click += new System.EventHandler(this.OnButtonCancelClick);
            // 
            // _ButtonOK
            // 
            this._ButtonOK.Action = null;
            this._ButtonOK.Location = new System.Drawing.Point(381, 416);
            this._ButtonOK.Name = "_ButtonOK";
            this._ButtonOK.RunActionAsync = false;
            this._ButtonOK.Size = new System.Drawing.Size(75, 23);
            this._ButtonOK.TabIndex = 1;
            this._ButtonOK.Text = "OK";
            this._ButtonOK.UseVisualStyleBackColor = true;
            this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
            // 
            // _ButtonHelp
            // 
            this._ButtonHelp.Action = null;
            this._ButtonHelp.Location = new System.Drawing.Point(6, 416);
            this._ButtonHelp.Name = "_ButtonHelp";
            this._ButtonHelp.RunActionAsync = false;
            this._ButtonHelp.Size = new System.Drawing.Size(75, 23);
            this._ButtonHelp.TabIndex = 3;
            this._ButtonHelp.Text = "&Help...";
            this._ButtonHelp.UseVisualStyleBackColor = true;
            this._ButtonHelp.Click += new System.EventHandler(this.OnButtonHelpClick);
            // 
            // AsmOptionsDialog
            // 
            this.AcceptButton = this._ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(541, 445);
            this.Controls.Add(this._ButtonHelp);
            this.Controls.Add(this._ButtonOK);
            this.Controls.Add(this._ButtonCancel);
            this.Controls.Add(this._TabControlPreferences);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmOptionsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this._TabControlPreferences.ResumeLayout(false);
            this._TabPageEmail.ResumeLayout(false);
            this._TabPageNotification.ResumeLayout(false);
            this._TabPageInstallation.ResumeLayout(false);
            this._TabPageCollectionAgentsTab.ResumeLayout(false);
            this._TabPageAdvanced.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this._TabPageGPOHistory.ResumeLayout(false);
            this._TabPageActiveTemplate.ResumeLayout(false);
            this._TabPageADBackup.ResumeLayout(false);
            this._TabPageServiceAccounts.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._AsmPreferencesBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl _TabControlPreferences;
        private System.Windows.Forms.TabPage _TabPageEmail;
        private System.Windows.Forms.TabPage _TabPageNotification;
        private SolneLio.AA.ServerManagement.AsmButton _ButtonCancel;
        private SolneLio.AA.ServerManagement.AsmButton _ButtonOK;
        private System.Windows.Forms.BindingSource _AsmPreferencesBindingSource;
        private System.Windows.Forms.TabPage _TabPageAdvanced;
        private SolneLio.AA.ServerManagement.AsmShowServiceAgentDialogAction _AsmShowServiceAgentDialogAction;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private SolneLio.AA.ServerManagement.AsmButton _ButtonServiceAgent;
        private System.Windows.Forms.TabPage _TabPageInstallation;
        private System.Windows.Forms.GroupBox groupBox1;
        private SolneLio.AA.ServerManagement.AsmButton _ButtonConfigureLogging;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private SolneLio.AA.ServerManagement.AsmButton _ButtonResetAlerts;
        private System.Windows.Forms.Label label3;
        private SolneLio.AA.ServerManagement.AsmShowDebugSettingsDialogAction _AsmShowDebugSettingsDialogAction;
        private System.Windows.Forms.Button _ButtonAdvancedInstallationOptions;
        private System.Windows.Forms.TabPage _TabPageCollectionAgentsTab;
        private System.Windows.Forms.TabPage _TabPageGPOHistory;
        private SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigGPOHistoryControl _AsmConfigGPOHistoryControl;
        private System.Windows.Forms.TabPage _TabPageActiveTemplate;
        private SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigActiveTemplateRepairControl _AsmConfigActiveTemplateRepairControl;
        private System.Windows.Forms.TabPage _TabPageADBackup;
        private SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigADBackupControl _AsmConfigADBackupControl;
        private System.Windows.Forms.TabPage _TabPageServiceAccounts;
        private SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigServiceAccountsControl _AsmConfigServiceAccountsControl;
        private SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AsmConfigSMTPControl _AsmConfigSMTPControl;
        private SolneLio.AA.Server.Configuration.Installation.Wizard.Controls.AmsConfigNotificationControl _AmsConfigNotificationControl;
        private SolneLio.AA.ServerManagement.AsmConfigAgentInstallationControl _AsmConfigAgentInstallationControl;
        private SolneLio.AA.ServerManagement.Preferences.Controls.AsmConfigCollectionAgentControl _AsmConfigCollectionAgentControl;
        private System.Windows.Forms.Button _ButtonApplyServiceAccounts;
        private SolneLio.AA.ServerManagement.AsmButton _ButtonHelp;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
    }
}
