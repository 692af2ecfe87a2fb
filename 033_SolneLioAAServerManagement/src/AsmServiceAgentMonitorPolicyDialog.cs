/*
 * Edits an AsmServiceMonitorPolicy in a modal dialog. The constructor copies the policy's flags,
 * thresholds and email list into the controls and sets which panels start enabled. Checkbox and
 * radio handlers then keep those enabled states in step with what the user changes. Email
 * addresses are held as ListView items whose Tag is the policy's address object. The OK handler
 * writes every control back into the same policy, rebuilds its address list from the items, saves
 * it and asks the maintenance service to reload. The dialog closes with DialogResult.OK only if
 * nothing threw before that point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Configuration.Installation.Wizard.Controls;

namespace SolneLio.AA.ServerManagement
{
	public class AsmServiceAgentMonitorPolicyDialog : Form
	{
		#region Private members
		/// <summary>
		/// The policy passed to the constructor. It is read to fill the controls, written back and
		/// saved by the OK handler, and handed unchanged to the delivery options dialog.
		/// </summary>
		AsmServiceMonitorPolicy _PolicyContext;
		#endregion

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Holds the minutes value that the OK handler stores in EventThreshold. It is enabled only
		/// while the database connection check is ticked.
		/// </summary>
		private SolneLio.AA.ServerManagement.AsmNumberBox _NumberBoxLastEventMins;
		private System.Windows.Forms.Label _LabelLastEventWrittenInfo;
		private SolneLio.AA.ServerManagement.AsmButton _ButtonCancel;
		private SolneLio.AA.ServerManagement.AsmButton _ButtonOK;
		private System.Windows.Forms.CheckBox _CheckBoxServiceAgent;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage _TabPageServices;
		private System.Windows.Forms.TabPage _TabPageNotificationOptions;
		private System.Windows.Forms.CheckBox _CheckboxGPOHistory;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton _RadioNotificationFrequency;
		private System.Windows.Forms.Panel _PanelNotificationFrequency;
		private System.Windows.Forms.Label label4;
		private AsmNumberBox _NumberBoxNotificationFrequency;
		private System.Windows.Forms.Label s;
		private System.Windows.Forms.RadioButton _RadioButtonSendOneNotification;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Each item's Tag must hold an AsmServiceMonitorPolicyEmailAddress, because the OK handler
		/// casts every Tag back to that type to rebuild the policy's list.
		/// </summary>
		private System.Windows.Forms.ListView _ListViewEmailAddresses;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private AsmButton _ButtonRemoveAddress;
		private AsmButton _ButtonEditEmailAddress;
		private AsmButton _ButtonAddEmailAddress;
		private System.Windows.Forms.CheckBox _CheckboxSendDetails;
		private System.Windows.Forms.CheckBox _CheckboxActiveTemplateRepair;
		private System.Windows.Forms.CheckBox _CheckBoxObjectLevelBackup;
		private System.Windows.Forms.Panel _PanelServiceAgentMonitoringOptions;
		private System.Windows.Forms.GroupBox _GroupBoxServiceMonitoringEnabled;
		private System.Windows.Forms.CheckBox _CheckboxServiceMonitoringEnabled;
		private System.Windows.Forms.Panel _PanelNotificationOptions;
		private System.Windows.Forms.CheckBox _CheckboxNotificationService;
		private AsmButton _ButtonDeliveryOptions;
		private System.Windows.Forms.CheckBox _CheckBoxValidateDBConnection;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox _CheckBoxEnableAdvancedAuditAgentMonitoring;
		private AsmButton _ButtonHelp;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The AsmButton and AsmNumberBox controls are created with this container, so
			// disposing it releases them along with the form.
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
            this.label2 = new System.Windows.Forms.Label();
            this._NumberBoxLastEventMins = new SolneLio.AA.ServerManagement.AsmNumberBox(this.components);
            this._LabelLastEventWrittenInfo = new System.Windows.Forms.Label();
            this._ButtonCancel = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonOK = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._CheckBoxServiceAgent = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this._TabPageServices = new System.Windows.Forms.TabPage();
            this._CheckBoxEnableAdvancedAuditAgentMonitoring = new System.Windows.Forms.CheckBox();
            this._CheckboxServiceMonitoringEnabled = new System.Windows.Forms.CheckBox();
            this._GroupBoxServiceMonitoringEnabled = new System.Windows.Forms.GroupBox();
            this._CheckboxNotificationService = new System.Windows.Forms.CheckBox();
            this._CheckboxGPOHistory = new System.Windows.Forms.CheckBox();
            this._CheckboxActiveTemplateRepair = new System.Windows.Forms.CheckBox();
            this._CheckBoxObjectLevelBackup = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this._PanelServiceAgentMonitoringOptions = new System.Windows.Forms.Panel();
            this._CheckBoxValidateDBConnection = new System.Windows.Forms.CheckBox();
            this._TabPageNotificationOptions = new System.Windows.Forms.TabPage();
            this._PanelNotificationOptions = new System.Windows.Forms.Panel();
            this._ButtonDeliveryOptions = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this._RadioNotificationFrequency = new System.Windows.Forms.RadioButton();
            this._PanelNotificationFrequency = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this._NumberBoxNotificationFrequency = new SolneLio.AA.ServerManagement.AsmNumberBox(this.components);
            this.s = new System.Windows.Forms.Label();
            this._RadioButtonSendOneNotification = new System.Windows.Forms.RadioButton();
            this._CheckboxSendDetails = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this._ListViewEmailAddresses = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this._ButtonRemoveAddress = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonEditEmailAddress = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonAddEmailAddress = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._ButtonHelp = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this.tabControl1.SuspendLayout();
            this._TabPageServices.SuspendLayout();
            this._GroupBoxServiceMonitoringEnabled.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this._PanelServiceAgentMonitoringOptions.SuspendLayout();
            this._TabPageNotificationOptions.SuspendLayout();
            this._PanelNotificationOptions.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this._PanelNotificationFrequency.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(126, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Minutes";
            // 
            // _NumberBoxLastEventMins
            // 
            this._NumberBoxLastEventMins.Location = new System.Drawing.Point(26, 81);
            this._NumberBoxLastEventMins.Name = "_NumberBoxLastEventMins";
            this._NumberBoxLastEventMins.Number = 0;
            this._NumberBoxLastEventMins.Size = new System.Drawing.Size(100, 20);
            this._NumberBoxLastEventMins.TabIndex = 1;
            this._NumberBoxLastEventMins.Text = "0";
            // 
            // _LabelLastEventWrittenInfo
            // 
            this._LabelLastEventWrittenInfo.Location = new System.Drawing.Point(20, 38);
            this._LabelLastEventWrittenInfo.Name = "_LabelLastEventWrittenInfo";
            this._LabelLastEventWrittenInfo.Size = new System.Drawing.Size(356, 50);
            this._LabelLastEventWrittenInfo.TabIndex = 0;
            this._LabelLastEventWrittenInfo.Text = "The Audit Agent Monitor checks the database for the last time an event is written" +
                ". If the time span is greater than the value specified below, a notification will" +
                " be sent";
            // 
            // _ButtonCancel
            // 
            this._ButtonCancel.Action = null;
            this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._ButtonCancel.Location = new System.Drawing.Point(381, 379);
            this._ButtonCancel.Name = "_ButtonCancel";
            this._ButtonCancel.RunActionAsync = false;
            this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
            this._ButtonCancel.TabIndex = 3;
            this._ButtonCancel.Text = "Cancel";
            this._ButtonCancel.UseVisualStyleBackColor = true;
            // 
            // _ButtonOK
            // 
            this._ButtonOK.Action = null;
            this._ButtonOK.Location = new System.Drawing.Point(300, 379);
            this._ButtonOK.Name = "_ButtonOK";
            this._ButtonOK.RunActionAsync = false;
            this._ButtonOK.Size = new System.Drawing.Size(75, 23);
            this._ButtonOK.TabIndex = 2;
            this._ButtonOK.Text = "OK";
            this._ButtonOK.UseVisualStyleBackColor = true;
            this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClicked);
            // 
            // _CheckBoxServiceAgent
            // 
            this._CheckBoxServiceAgent.AutoSize = true;
            this._CheckBoxServiceAgent.Location = new System.Drawing.Point(21, 135);
            this._CheckBoxServiceAgent.Name = "_CheckBoxServiceAgent";
            this._CheckBoxServiceAgent.Size = new System.Drawing.Size(233, 17);
            this._CheckBoxServiceAgent.TabIndex = 4;
            this._CheckBoxServiceAgent.Text = "Enable Audit Agent monitoring and recovery";
            this._CheckBoxServiceAgent.UseVisualStyleBackColor = true;
            this._CheckBoxServiceAgent.CheckedChanged += new System.EventHandler(this.OnCheckBoxEnableMonitorCheckedChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this._TabPageServices);
            this.tabControl1.Controls.Add(this._TabPageNotificationOptions);
            this.tabControl1.Location = new System.Drawing.Point(6, 7);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(455, 366);
            this.tabControl1.TabIndex = 0;
            // 
            // _TabPageServices
            // 
            this._TabPageServices.Controls.Add(this._CheckBoxEnableAdvancedAuditAgentMonitoring);
            this._TabPageServices.Controls.Add(this._CheckboxServiceMonitoringEnabled);
            this._TabPageServices.Controls.Add(this._CheckBoxServiceAgent);
            this._TabPageServices.Controls.Add(this._GroupBoxServiceMonitoringEnabled);
            this._TabPageServices.Controls.Add(this.groupBox4);
            this._TabPageServices.Location = new System.Drawing.Point(4, 22);
            this._TabPageServices.Name = "_TabPageServices";
            this._TabPageServices.Padding = new System.Windows.Forms.Padding(3);
            this._TabPageServices.Size = new System.Drawing.Size(447, 340);
            this._TabPageServices.TabIndex = 0;
            this._TabPageServices.Text = "Service Monitoring and Recovery";
            this._TabPageServices.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxEnableAdvancedAuditAgentMonitoring
            // 
            this._CheckBoxEnableAdvancedAuditAgentMonitoring.AutoSize = true;
            this._CheckBoxEnableAdvancedAuditAgentMonitoring.Location = new System.Drawing.Point(9, 276);
            this._CheckBoxEnableAdvancedAuditAgentMonitoring.Name = "_CheckBoxEnableAdvancedAuditAgentMonitoring";
            this._CheckBoxEnableAdvancedAuditAgentMonitoring.Size = new System.Drawing.Size(285, 17);
            this._CheckBoxEnableAdvancedAuditAgentMonitoring.TabIndex = 7;
            this._CheckBoxEnableAdvancedAuditAgentMonitoring.Text = "Enable Advanced Audit Agent monitoring and recovery";
            this._CheckBoxEnableAdvancedAuditAgentMonitoring.UseVisualStyleBackColor = true;
            // 
            // _CheckboxServiceMonitoringEnabled
            // 
            this._CheckboxServiceMonitoringEnabled.AutoSize = true;
            this._CheckboxServiceMonitoringEnabled.Location = new System.Drawing.Point(21, 9);
            this._CheckboxServiceMonitoringEnabled.Name = "_CheckboxServiceMonitoringEnabled";
            this._CheckboxServiceMonitoringEnabled.Size = new System.Drawing.Size(154, 17);
            this._CheckboxServiceMonitoringEnabled.TabIndex = 1;
            this._CheckboxServiceMonitoringEnabled.Text = "Service monitoring enabled";
            this._CheckboxServiceMonitoringEnabled.UseVisualStyleBackColor = true;
            this._CheckboxServiceMonitoringEnabled.CheckedChanged += new System.EventHandler(this.OnCheckboxServiceMonitoringEnabledCheckedChanged);
            // 
            // _GroupBoxServiceMonitoringEnabled
            // 
            this._GroupBoxServiceMonitoringEnabled.Controls.Add(this._CheckboxNotificationService);
            this._GroupBoxServiceMonitoringEnabled.Controls.Add(this._CheckboxGPOHistory);
            this._GroupBoxServiceMonitoringEnabled.Controls.Add(this._CheckboxActiveTemplateRepair);
            this._GroupBoxServiceMonitoringEnabled.Controls.Add(this._CheckBoxObjectLevelBackup);
            this._GroupBoxServiceMonitoringEnabled.Location = new System.Drawing.Point(9, 10);
            this._GroupBoxServiceMonitoringEnabled.Name = "_GroupBoxServiceMonitoringEnabled";
            this._GroupBoxServiceMonitoringEnabled.Size = new System.Drawing.Size(432, 117);
            this._GroupBoxServiceMonitoringEnabled.TabIndex = 0;
            this._GroupBoxServiceMonitoringEnabled.TabStop = false;
            // 
            // _CheckboxNotificationService
            // 
            this._CheckboxNotificationService.AutoSize = true;
            this._CheckboxNotificationService.Location = new System.Drawing.Point(24, 89);
            this._CheckboxNotificationService.Name = "_CheckboxNotificationService";
            this._CheckboxNotificationService.Size = new System.Drawing.Size(268, 17);
            this._CheckboxNotificationService.TabIndex = 3;
            this._CheckboxNotificationService.Text = "Enable Notification service monitoring and recovery";
            this._CheckboxNotificationService.UseVisualStyleBackColor = true;
            // 
            // _CheckboxGPOHistory
            // 
            this._CheckboxGPOHistory.AutoSize = true;
            this._CheckboxGPOHistory.Location = new System.Drawing.Point(24, 19);
            this._CheckboxGPOHistory.Name = "_CheckboxGPOHistory";
            this._CheckboxGPOHistory.Size = new System.Drawing.Size(273, 17);
            this._CheckboxGPOHistory.TabIndex = 0;
            this._CheckboxGPOHistory.Text = "Enable GPO History service monitoring and recovery";
            this._CheckboxGPOHistory.UseVisualStyleBackColor = true;
            // 
            // _CheckboxActiveTemplateRepair
            // 
            this._CheckboxActiveTemplateRepair.AutoSize = true;
            this._CheckboxActiveTemplateRepair.Location = new System.Drawing.Point(24, 66);
            this._CheckboxActiveTemplateRepair.Name = "_CheckboxActiveTemplateRepair";
            this._CheckboxActiveTemplateRepair.Size = new System.Drawing.Size(391, 17);
            this._CheckboxActiveTemplateRepair.TabIndex = 2;
            this._CheckboxActiveTemplateRepair.Text = "Enable Active Template Repair Configuration service monitoring and recovery";
            this._CheckboxActiveTemplateRepair.UseVisualStyleBackColor = true;
            // 
            // _CheckBoxObjectLevelBackup
            // 
            this._CheckBoxObjectLevelBackup.AutoSize = true;
            this._CheckBoxObjectLevelBackup.Location = new System.Drawing.Point(24, 43);
            this._CheckBoxObjectLevelBackup.Name = "_CheckBoxObjectLevelBackup";
            this._CheckBoxObjectLevelBackup.Size = new System.Drawing.Size(380, 17);
            this._CheckBoxObjectLevelBackup.TabIndex = 1;
            this._CheckBoxObjectLevelBackup.Text = "Enable Object Level Backup Configuration service monitoring and recovery";
            this._CheckBoxObjectLevelBackup.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this._PanelServiceAgentMonitoringOptions);
            this.groupBox4.Location = new System.Drawing.Point(9, 136);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(432, 134);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            // 
            // _PanelServiceAgentMonitoringOptions
            // 
            this._PanelServiceAgentMonitoringOptions.Controls.Add(this._CheckBoxValidateDBConnection);
            this._PanelServiceAgentMonitoringOptions.Controls.Add(this._NumberBoxLastEventMins);
            this._PanelServiceAgentMonitoringOptions.Controls.Add(this.label2);
            this._PanelServiceAgentMonitoringOptions.Controls.Add(this._LabelLastEventWrittenInfo);
            this._PanelServiceAgentMonitoringOptions.Location = new System.Drawing.Point(27, 13);
            this._PanelServiceAgentMonitoringOptions.Name = "_PanelServiceAgentMonitoringOptions";
            this._PanelServiceAgentMonitoringOptions.Size = new System.Drawing.Size(385, 110);
            this._PanelServiceAgentMonitoringOptions.TabIndex = 5;
            // 
            // _CheckBoxValidateDBConnection
            // 
            this._CheckBoxValidateDBConnection.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this._CheckBoxValidateDBConnection.Location = new System.Drawing.Point(4, 7);
            this._CheckBoxValidateDBConnection.Name = "_CheckBoxValidateDBConnection";
            this._CheckBoxValidateDBConnection.Size = new System.Drawing.Size(356, 30);
            this._CheckBoxValidateDBConnection.TabIndex = 3;
            this._CheckBoxValidateDBConnection.Text = "Verify the Audit Agent has a valid connection to the Active Administrator database" +
                ". ";
            this._CheckBoxValidateDBConnection.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._CheckBoxValidateDBConnection.UseVisualStyleBackColor = true;
            this._CheckBoxValidateDBConnection.CheckedChanged += new System.EventHandler(this.OnCheckBoxValidateDBConnectionCheckedChanged);
            // 
            // _TabPageNotificationOptions
            // 
            this._TabPageNotificationOptions.Controls.Add(this._PanelNotificationOptions);
            this._TabPageNotificationOptions.Location = new System.Drawing.Point(4, 22);
            this._TabPageNotificationOptions.Name = "_TabPageNotificationOptions";
            this._TabPageNotificationOptions.Size = new System.Drawing.Size(447, 340);
            this._TabPageNotificationOptions.TabIndex = 2;
            this._TabPageNotificationOptions.Text = "Notification Options";
            this._TabPageNotificationOptions.UseVisualStyleBackColor = true;
            // 
            // _PanelNotificationOptions
            // 
            this._PanelNotificationOptions.Controls.Add(this._ButtonDeliveryOptions);
            this._PanelNotificationOptions.Controls.Add(this.groupBox3);
            this._PanelNotificationOptions.Controls.Add(this._CheckboxSendDetails);
            this._PanelNotificationOptions.Controls.Add(this.groupBox2);
            this._PanelNotificationOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this._PanelNotificationOptions.Location = new System.Drawing.Point(0, 0);
            this._PanelNotificationOptions.Name = "_PanelNotificationOptions";
            this._PanelNotificationOptions.Size = new System.Drawing.Size(447, 340);
            this._PanelNotificationOptions.TabIndex = 5;
            // 
            // _ButtonDeliveryOptions
            // 
            this._ButtonDeliveryOptions.Action = null;
            this._ButtonDeliveryOptions.Location = new System.Drawing.Point(338, 313);
            this._ButtonDeliveryOptions.Name = "_ButtonDeliveryOptions";
            this._ButtonDeliveryOptions.RunActionAsync = false;
            this._ButtonDeliveryOptions.Size = new System.Drawing.Size(101, 23);
            this._ButtonDeliveryOptions.TabIndex = 8;
            this._ButtonDeliveryOptions.Text = "Delivery Options...";
            this._ButtonDeliveryOptions.UseVisualStyleBackColor = true;
            this._ButtonDeliveryOptions.Click += new System.EventHandler(this.OnButtonDeliveryOptionsClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this._RadioNotificationFrequency);
            this.groupBox3.Controls.Add(this._PanelNotificationFrequency);
            this.groupBox3.Controls.Add(this._RadioButtonSendOneNotification);
            this.groupBox3.Location = new System.Drawing.Point(12, 175);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(427, 132);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Notification Limit";
            // 
            // _RadioNotificationFrequency
            // 
            this._RadioNotificationFrequency.AutoSize = true;
            this._RadioNotificationFrequency.Location = new System.Drawing.Point(13, 44);
            this._RadioNotificationFrequency.Name = "_RadioNotificationFrequency";
            this._RadioNotificationFrequency.Size = new System.Drawing.Size(128, 17);
            this._RadioNotificationFrequency.TabIndex = 1;
            this._RadioNotificationFrequency.Text = "Notification frequency";
            this._RadioNotificationFrequency.UseVisualStyleBackColor = true;
            // 
            // _PanelNotificationFrequency
            // 
            this._PanelNotificationFrequency.Controls.Add(this.label4);
            this._PanelNotificationFrequency.Controls.Add(this._NumberBoxNotificationFrequency);
            this._PanelNotificationFrequency.Controls.Add(this.s);
            this._PanelNotificationFrequency.Enabled = false;
            this._PanelNotificationFrequency.Location = new System.Drawing.Point(24, 61);
            this._PanelNotificationFrequency.Name = "_PanelNotificationFrequency";
            this._PanelNotificationFrequency.Size = new System.Drawing.Size(364, 63);
            this._PanelNotificationFrequency.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(116, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Hours";
            // 
            // _NumberBoxNotificationFrequency
            // 
            this._NumberBoxNotificationFrequency.Location = new System.Drawing.Point(9, 36);
            this._NumberBoxNotificationFrequency.Name = "_NumberBoxNotificationFrequency";
            this._NumberBoxNotificationFrequency.Number = 0;
            this._NumberBoxNotificationFrequency.Size = new System.Drawing.Size(100, 20);
            this._NumberBoxNotificationFrequency.TabIndex = 3;
            this._NumberBoxNotificationFrequency.Text = "0";
            // 
            // s
            // 
            this.s.Location = new System.Drawing.Point(6, 5);
            this.s.Name = "s";
            this.s.Size = new System.Drawing.Size(354, 28);
            this.s.TabIndex = 2;
            this.s.Text = "Using the value specified here, the Service Monitor will send notifications unti" +
                "l the problem has been resolved";
            // 
            // _RadioButtonSendOneNotification
            // 
            this._RadioButtonSendOneNotification.AutoSize = true;
            this._RadioButtonSendOneNotification.Checked = true;
            this._RadioButtonSendOneNotification.Location = new System.Drawing.Point(13, 20);
            this._RadioButtonSendOneNotification.Name = "_RadioButtonSendOneNotification";
            this._RadioButtonSendOneNotification.Size = new System.Drawing.Size(147, 17);
            this._RadioButtonSendOneNotification.TabIndex = 0;
            this._RadioButtonSendOneNotification.TabStop = true;
            this._RadioButtonSendOneNotification.Text = "Only send one notification";
            this._RadioButtonSendOneNotification.UseVisualStyleBackColor = true;
            this._RadioButtonSendOneNotification.CheckedChanged += new System.EventHandler(this.OnRadioButtonCheckedChanged);
            // 
            // _CheckboxSendDetails
            // 
            this._CheckboxSendDetails.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this._CheckboxSendDetails.Location = new System.Drawing.Point(12, 10);
            this._CheckboxSendDetails.Name = "_CheckboxSendDetails";
            this._CheckboxSendDetails.Size = new System.Drawing.Size(427, 38);
            this._CheckboxSendDetails.TabIndex = 6;
            this._CheckboxSendDetails.Text = "Send details in the notification such as the service startup account, database s" +
                "erver name, database name and the state of the service";
            this._CheckboxSendDetails.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this._CheckboxSendDetails.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this._ListViewEmailAddresses);
            this.groupBox2.Controls.Add(this._ButtonRemoveAddress);
            this.groupBox2.Controls.Add(this._ButtonEditEmailAddress);
            this.groupBox2.Controls.Add(this._ButtonAddEmailAddress);
            this.groupBox2.Location = new System.Drawing.Point(12, 45);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(427, 124);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Notify";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Email Addresses";
            // 
            // _ListViewEmailAddresses
            // 
            this._ListViewEmailAddresses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this._ListViewEmailAddresses.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this._ListViewEmailAddresses.Location = new System.Drawing.Point(6, 33);
            this._ListViewEmailAddresses.Name = "_ListViewEmailAddresses";
            this._ListViewEmailAddresses.Size = new System.Drawing.Size(324, 81);
            this._ListViewEmailAddresses.TabIndex = 1;
            this._ListViewEmailAddresses.UseCompatibleStateImageBehavior = false;
            this._ListViewEmailAddresses.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Email Address";
            this.columnHeader1.Width = 300;
            // 
            // _ButtonRemoveAddress
            // 
            this._ButtonRemoveAddress.Action = null;
            this._ButtonRemoveAddress.Location = new System.Drawing.Point(336, 91);
            this._ButtonRemoveAddress.Name = "_ButtonRemoveAddress";
            this._ButtonRemoveAddress.RunActionAsync = false;
            this._ButtonRemoveAddress.Size = new System.Drawing.Size(75, 23);
            this._ButtonRemoveAddress.TabIndex = 4;
            this._ButtonRemoveAddress.Text = "&Remove";
            this._ButtonRemoveAddress.UseVisualStyleBackColor = true;
            this._ButtonRemoveAddress.Click += new System.EventHandler(this.OnButtonRemoveAddressClick);
            // 
            // _ButtonEditEmailAddress
            // 
            this._ButtonEditEmailAddress.Action = null;
            this._ButtonEditEmailAddress.Location = new System.Drawing.Point(336, 62);
            this._ButtonEditEmailAddress.Name = "_ButtonEditEmailAddress";
            this._ButtonEditEmailAddress.RunActionAsync = false;
            this._ButtonEditEmailAddress.Size = new System.Drawing.Size(75, 23);
            this._ButtonEditEmailAddress.TabIndex = 3;
            this._ButtonEditEmailAddress.Text = "&Edit";
            this._ButtonEditEmailAddress.UseVisualStyleBackColor = true;
            this._ButtonEditEmailAddress.Click += new System.EventHandler(this.OnButtonEditEmailAddressClick);
            // 
            // _ButtonAddEmailAddress
            // 
            this._ButtonAddEmailAddress.Action = null;
            this._ButtonAddEmailAddress.Location = new System.Drawing.Point(336, 33);
            this._ButtonAddEmailAddress.Name = "_ButtonAddEmailAddress";
            this._ButtonAddEmailAddress.RunActionAsync = false;
            this._ButtonAddEmailAddress.Size = new System.Drawing.Size(75, 23);
            this._ButtonAddEmailAddress.TabIndex = 2;
            this._ButtonAddEmailAddress.Text = "&Add";
            this._ButtonAddEmailAddress.UseVisualStyleBackColor = true;
            this._ButtonAddEmailAddress.Click += new System.EventHandler(this.OnButtonAddEmailAddressClick);
            // 
            // _ButtonHelp
            // 
            this._ButtonHelp.Action = null;
            this._ButtonHelp.Location = new System.Drawing.Point(6, 379);
            this._ButtonHelp.Name = "_ButtonHelp";
            this._ButtonHelp.RunActionAsync = false;
            this._ButtonHelp.Size = new System.Drawing.Size(75, 23);
            this._ButtonHelp.TabIndex = 4;
            this._ButtonHelp.Text = "&Help...";
            this._ButtonHelp.UseVisualStyleBackColor = true;
            this._ButtonHelp.Click += new System.EventHandler(this.OnButtonHelpClick);
            // 
            // AsmServiceAgentMonitorPolicyDialog
            // 
            this.AcceptButton = this._ButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._ButtonCancel;
            this.ClientSize = new System.Drawing.Size(468, 410);
            this.Controls.Add(this._ButtonHelp);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this._ButtonOK);
            this.Controls.Add(this._ButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AsmServiceAgentMonitorPolicyDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Monitoring and Recovery Policy";
            this.tabControl1.ResumeLayout(false);
            this._TabPageServices.ResumeLayout(false);
            this._TabPageServices.PerformLayout();
            this._GroupBoxServiceMonitoringEnabled.ResumeLayout(false);
            this._GroupBoxServiceMonitoringEnabled.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this._PanelServiceAgentMonitoringOptions.ResumeLayout(false);
            this._PanelServiceAgentMonitoringOptions.PerformLayout();
            this._TabPageNotificationOptions.ResumeLayout(false);
            this._PanelNotificationOptions.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this._PanelNotificationFrequency.ResumeLayout(false);
            this._PanelNotificationFrequency.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Construction
		public AsmServiceAgentMonitorPolicyDialog( AsmServiceMonitorPolicy policyContext )
		{
			InitializeComponent();

			_PolicyContext = policyContext;
			// Assigning Checked here raises the CheckedChanged handlers already wired in
			// InitializeComponent, but only when the value actually changes from the designer
			// default.
			_CheckboxServiceMonitoringEnabled.Checked = _PolicyContext.Enabled;
			_CheckBoxServiceAgent.Checked = _PolicyContext.MonitorAuditAgentService;
			_CheckBoxObjectLevelBackup.Checked = _PolicyContext.MonitorObjectLevelBackupService;
			_CheckboxNotificationService.Checked = _PolicyContext.MonitorNotificationService;
			_CheckboxGPOHistory.Checked = _PolicyContext.MonitorGPOHistoryService;
			_CheckboxActiveTemplateRepair.Checked = _PolicyContext.MonitorActiveTemplatesService;
			_CheckboxSendDetails.Checked = _PolicyContext.SendDetails;
			_CheckBoxEnableAdvancedAuditAgentMonitoring.Checked = _PolicyContext.MonitorAdvancedAuditAgentService;

			_NumberBoxLastEventMins.Number = _PolicyContext.EventThreshold;
			_NumberBoxNotificationFrequency.Number = _PolicyContext.NotificationFrequency;

			_RadioButtonSendOneNotification.Checked = _PolicyContext.SingleNotification;
			// Both radios are set explicitly so that exactly one is checked, whatever value the
			// designer left as default.
			_RadioNotificationFrequency.Checked = !_PolicyContext.SingleNotification;

            // Existing policy address objects become the item Tags. Later edits therefore change
            // those same objects, and they keep their identifiers.
            foreach (AsmServiceMonitorPolicyEmailAddress address in _PolicyContext.EmailAddresses)
            {
                var item = new ListViewItem(new string[] { address.EmailAddress });
                item.Tag = address;
                _ListViewEmailAddresses.Items.Add(item);
            }

			// Needed because a false value leaves the checkbox unchanged, so no CheckedChanged
			// event fires. Without this, the group box and notification panel would stay enabled
			// while monitoring is off.
			_GroupBoxServiceMonitoringEnabled.Enabled = _CheckboxServiceMonitoringEnabled.Checked;
			_PanelNotificationOptions.Enabled = _CheckboxServiceMonitoringEnabled.Checked;

			_PanelServiceAgentMonitoringOptions.Enabled = _CheckBoxServiceAgent.Checked;
			// The designer starts this panel disabled. If the policy selects the frequency radio,
			// it must be enabled here.
			_PanelNotificationFrequency.Enabled = _RadioNotificationFrequency.Checked;

			_CheckBoxValidateDBConnection.Checked = _PolicyContext.CheckAuditAgentDBConnection;
			// When the check is off, Checked stays false and no event fires, so the threshold
			// label and box are disabled by hand.
			if (!_PolicyContext.CheckAuditAgentDBConnection)
			{
				_LabelLastEventWrittenInfo.Enabled = false;
				_NumberBoxLastEventMins.Enabled = false;
			}
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Wired only to the single-notification radio. Both radios share groupBox3, so checking
		/// either one unchecks the other and raises this event.
		/// </summary>
		private void OnRadioButtonCheckedChanged( object sender, EventArgs e )
		{
			_PanelNotificationFrequency.Enabled = _RadioNotificationFrequency.Checked;
		}

		private void OnButtonAddEmailAddressClick( object sender, EventArgs e )
		{
			AddEmailAddress();
		}

		/// <summary>
		/// Each address returned by the dialog is handled on its own. An invalid address is kept
		/// only if the user answers Yes, and a duplicate is rejected. For example, ["a@x", "a@x"]
		/// adds the first and reports the second as a duplicate, because the first is already in
		/// Items.
		/// </summary>
		private void AddEmailAddress()
		{
			AsmToAddressDialog toAddressDlg = new AsmToAddressDialog();
			if (toAddressDlg.ShowDialog() == DialogResult.OK)
			{
				string[] addresses = toAddressDlg.ToAddresses;
				foreach (string toAddress in addresses)
				{
					if (!AsmUtility.ValidateEmailAddress(toAddress))
					{
						string message = string.Format("The email address \"{0}\" does not appear to be valid are you sure you still want to use it?", toAddress);
						DialogResult dialogResult = MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (dialogResult == DialogResult.No)
							continue;
					}

					// Does the email address already exist in the list?
					bool foundDupe = false;
					foreach (ListViewItem listViewItem in _ListViewEmailAddresses.Items)
					{
						string listAddress = listViewItem.Text;
						// Exact, case-sensitive string comparison, so "A@x" and "a@x" both get
						// added.
						if (listAddress == toAddress)
						{
							MessageBox.Show("The email address you are attempting to add already exists in the list of addresses.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							foundDupe = true;
							break;
						}
					}

					if (!foundDupe)
					{
						// A new address gets a fresh Guid. It reaches the policy only when OK
						// rebuilds EmailAddresses.
						AsmServiceMonitorPolicyEmailAddress address = new AsmServiceMonitorPolicyEmailAddress(Guid.NewGuid(), toAddress);
						ListViewItem item = new ListViewItem(new string[]{toAddress});
						item.Tag = address;
						_ListViewEmailAddresses.Items.Add(item);
					}
				}
			}

			// Focus returns to the Add button whether the dialog was accepted or cancelled.
			_ButtonAddEmailAddress.Select();
		}

		private void OnButtonEditEmailAddressClick( object sender, EventArgs e )
		{
			EditEmailAddress();
		}

		/// <summary>
		/// Only the first selected item is edited. With nothing selected, the method returns
		/// without opening a dialog.
		/// </summary>
		private void EditEmailAddress()
		{
			if (_ListViewEmailAddresses.SelectedItems.Count == 0)
				return;

			ListViewItem selectedItem = _ListViewEmailAddresses.SelectedItems[0];
			AsmServiceMonitorPolicyEmailAddress address = (AsmServiceMonitorPolicyEmailAddress)_ListViewEmailAddresses.SelectedItems[0].Tag;
			string oldAddress = address.EmailAddress;

			AsmToAddressDialog toAddressDlg = new AsmToAddressDialog(oldAddress);
			if (toAddressDlg.ShowDialog() == DialogResult.OK)
			{
				string[] addresses = toAddressDlg.ToAddresses;
				// Every accepted address overwrites the same item in turn, so the last one to
				// survive the checks wins. For example, ["b@x", "c@x"] leaves the item as c@x.
				foreach (string toAddress in addresses)
				{
					if (!AsmUtility.ValidateEmailAddress(toAddress))
					{
						string message = string.Format("The email address \"{0}\" does not appear to be valid are you sure you still want to use it?", toAddress);
						DialogResult dialogResult = MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
						if (dialogResult == DialogResult.No)
							continue;
					}

					// Does the email address already exist in the list?
					bool foundDupe = false;
					foreach (ListViewItem listViewItem in _ListViewEmailAddresses.Items)
					{
						// The selected item is skipped so that re-entering its current address
						// does not count as a duplicate.
						if (!listViewItem.Equals(selectedItem))
						{
							string listAddress = listViewItem.Text;
							if (listAddress == toAddress)
							{
								MessageBox.Show("The email address you are attempting to add already exists in the list of addresses.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								foundDupe = true;
								break;
							}
						}
					}

					if (!foundDupe)
					{
						// Changes the Tag object in place, so the item keeps its original Guid.
						address.EmailAddress = toAddress;
						selectedItem.Text = toAddress;
					}
				}
			}
		}

		private void RemoveEmailAddress()
		{
			if (_ListViewEmailAddresses.SelectedItems.Count == 0)
				return;

			// Only the list changes here. The policy drops the address when OK rebuilds
			// EmailAddresses from the remaining items.
			_ListViewEmailAddresses.Items.Remove(_ListViewEmailAddresses.SelectedItems[0]);
		}

		private void OnButtonRemoveAddressClick( object sender, EventArgs e )
		{
			RemoveEmailAddress();
		}

		private void OnListViewEmailAddressesMouseDoubleClick( object sender, MouseEventArgs e )
		{
			EditEmailAddress();
		}

		/// <summary>
		/// Enables the panel holding the database check and last-event threshold only while the
		/// audit agent checkbox is ticked.
		/// </summary>
		private void OnCheckBoxEnableMonitorCheckedChanged( object sender, EventArgs e )
		{
			_PanelServiceAgentMonitoringOptions.Enabled = _CheckBoxServiceAgent.Checked;
		}

		private void OnCheckboxServiceMonitoringEnabledCheckedChanged( object sender, EventArgs e )
		{
			_GroupBoxServiceMonitoringEnabled.Enabled = _CheckboxServiceMonitoringEnabled.Checked;
			_PanelNotificationOptions.Enabled = _CheckboxServiceMonitoringEnabled.Checked;
		}

		private void OnButtonDeliveryOptionsClick( object sender, EventArgs e )
		{
			// Receives the live policy, so any changes made there land on the same object that the
			// OK handler later saves.
			AsmSmNotificationDeliveryOptionsDialog deliveryDlg = new AsmSmNotificationDeliveryOptionsDialog(_PolicyContext);
			deliveryDlg.ShowDialog(this);
		}

		private void OnCheckBoxValidateDBConnectionCheckedChanged( object sender, EventArgs e )
		{
			_LabelLastEventWrittenInfo.Enabled = _CheckBoxValidateDBConnection.Checked;
			_NumberBoxLastEventMins.Enabled = _CheckBoxValidateDBConnection.Checked;
		}

		private void OnButtonOKClicked(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// Update the policy context
				_PolicyContext.MonitorAdvancedAuditAgentService = _CheckBoxEnableAdvancedAuditAgentMonitoring.Checked;
				_PolicyContext.Enabled = _CheckboxServiceMonitoringEnabled.Checked;
				_PolicyContext.MonitorActiveTemplatesService = _CheckboxActiveTemplateRepair.Checked;
				_PolicyContext.MonitorGPOHistoryService = _CheckboxGPOHistory.Checked;
				_PolicyContext.MonitorNotificationService = _CheckboxNotificationService.Checked;
				_PolicyContext.MonitorObjectLevelBackupService = _CheckBoxObjectLevelBackup.Checked;
				_PolicyContext.MonitorAuditAgentService = _CheckBoxServiceAgent.Checked;
				_PolicyContext.EventThreshold = _NumberBoxLastEventMins.Number;
				_PolicyContext.SingleNotification = _RadioButtonSendOneNotification.Checked;
				_PolicyContext.SendDetails = _CheckboxSendDetails.Checked;
				_PolicyContext.CheckAuditAgentDBConnection = _CheckBoxValidateDBConnection.Checked;
				
				// With the single-notification radio checked, the policy keeps its previous
				// NotificationFrequency instead of taking the box's value.
				if(_RadioNotificationFrequency.Checked)
					_PolicyContext.NotificationFrequency = _NumberBoxNotificationFrequency.Number;
				
				// Clearing and re-adding from the items applies removals and keeps the policy's
				// list in the on-screen order.
				_PolicyContext.EmailAddresses.Clear();
				foreach (ListViewItem item in _ListViewEmailAddresses.Items)
				{
				    AsmServiceMonitorPolicyEmailAddress address = (AsmServiceMonitorPolicyEmailAddress)item.Tag;
					_PolicyContext.EmailAddresses.Add(address);
				}

				// This is only a warning. Saving still goes ahead when no SMTP host is configured.
				if (string.IsNullOrEmpty(AsmServerConfiguration.Current.SMTPHostName) && _PolicyContext.EmailAddresses.Count > 0)
				{
					MessageBox.Show("The SMTP settings have not been configured. You will not receive email notifications until you have configured the SMTP settings.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				// Save the policy context
				_PolicyContext.Save();

				// Notify that the policy has changed so the service will reload it
				try
				{
					// By this point the policy is already saved, so a failed reload request is
					// shown as a warning and the dialog still closes.
					AsmCommunicationsUtility.UpdateMaintenanceServiceMonitoringPolicy();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}

				// The OK button has no DialogResult of its own, so the dialog closes only here. If
				// Save or an earlier step throws, the error is shown and the dialog stays open.
				DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Runs on success and on failure, so the wait cursor never remains.
				Cursor = Cursors.Default;
			}
		}

		private void OnButtonHelpClick( object sender, EventArgs e )
		{
			ShowHelp();
		}

		private void ShowHelp()
		{
			AsmShowHelpAction action = new AsmShowHelpAction();
			action.Execute();
		}
		#endregion

		protected override bool ProcessCmdKey( ref Message msg, Keys keyData )
		{
			// F1 opens help from anywhere in the dialog. Returning true stops the key from being
			// processed any further.
			if (keyData == Keys.F1)
			{
				ShowHelp();
				return true;
			}

			return base.ProcessCmdKey (ref msg, keyData);
		}
	}
}
