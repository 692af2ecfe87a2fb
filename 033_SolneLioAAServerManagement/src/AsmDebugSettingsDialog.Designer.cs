using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.ServerManagement
{
	partial class AsmDebugSettingsDialog
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
				
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmDebugSettingsDialog));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this._LinkLabelViewLogFile = new SolneLio.AA.ServerManagement.AsmLinkLabel(this.components);
			this._AsmViewLogFileAction = new SolneLio.AA.ServerManagement.AsmViewLogFileAction(this.components);
			this._CheckBoxEnableLogging = new System.Windows.Forms.CheckBox();
			this._LinkLabelDeleteLogFile = new SolneLio.AA.ServerManagement.AsmLinkLabel(this.components);
			this._AsmDeleteLogFileAction = new SolneLio.AA.ServerManagement.AsmDeleteLogFileAction(this.components);
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this._PanelNotificationService = new System.Windows.Forms.Panel();
			this._CheckBoxDeleteLogFile = new System.Windows.Forms.CheckBox();
			this._TextBoxLogFileSize = new SolneLio.AA.ServerManagement.AsmNumberBox(this.components);
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this._CheckBoxEnableNSLogging = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this._ComboBoxAgentLoggingLevel = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this._ButtonCancel = new SolneLio.AA.ServerManagement.AsmButton(this.components);
			this._ButtonOK = new SolneLio.AA.ServerManagement.AsmButton(this.components);
            this._GroupBoxMaintenanceService = new System.Windows.Forms.GroupBox();
            this._PanelServiceMonitorLogging = new System.Windows.Forms.Panel();
            this._CheckBoxStartNewSMLog = new System.Windows.Forms.CheckBox();
            this._NumberBoxServiceMonitorLoggingFileSize = new SolneLio.AA.ServerManagement.AsmNumberBox(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this._CheckBoxMaintenanceServiceLoggingEnabled = new System.Windows.Forms.CheckBox();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this._PanelNotificationService.SuspendLayout();
			this.groupBox3.SuspendLayout();
            this._GroupBoxMaintenanceService.SuspendLayout();
            this._PanelServiceMonitorLogging.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this._LinkLabelViewLogFile);
			this.groupBox1.Controls.Add(this._CheckBoxEnableLogging);
			this.groupBox1.Controls.Add(this._LinkLabelDeleteLogFile);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(7, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(459, 109);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Active Administrator Server Manager Logging";
			// 
			// _LinkLabelViewLogFile
			// 
			this._LinkLabelViewLogFile.Action = this._AsmViewLogFileAction;
			this._LinkLabelViewLogFile.AutoSize = true;
			this._LinkLabelViewLogFile.Enabled = false;
			this._LinkLabelViewLogFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._LinkLabelViewLogFile.Location = new System.Drawing.Point(303, 91);
			this._LinkLabelViewLogFile.Name = "_LinkLabelViewLogFile";
			this._LinkLabelViewLogFile.RunActionAsync = false;
			this._LinkLabelViewLogFile.Size = new System.Drawing.Size(63, 13);
			this._LinkLabelViewLogFile.TabIndex = 5;
			this._LinkLabelViewLogFile.TabStop = true;
			this._LinkLabelViewLogFile.Text = "View log file";
			// 
			// _AsmViewLogFileAction
			// 
			this._AsmViewLogFileAction.Enabled = true;
			// 
			// _CheckBoxEnableLogging
			// 
			this._CheckBoxEnableLogging.AutoSize = true;
			this._CheckBoxEnableLogging.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._CheckBoxEnableLogging.Location = new System.Drawing.Point(20, 16);
			this._CheckBoxEnableLogging.Name = "_CheckBoxEnableLogging";
			this._CheckBoxEnableLogging.Size = new System.Drawing.Size(177, 17);
			this._CheckBoxEnableLogging.TabIndex = 0;
			this._CheckBoxEnableLogging.Text = "Enable logging (troubleshooting)";
			this._CheckBoxEnableLogging.UseVisualStyleBackColor = true;
			// 
			// _LinkLabelDeleteLogFile
			// 
			this._LinkLabelDeleteLogFile.Action = this._AsmDeleteLogFileAction;
			this._LinkLabelDeleteLogFile.AutoSize = true;
			this._LinkLabelDeleteLogFile.Enabled = false;
			this._LinkLabelDeleteLogFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._LinkLabelDeleteLogFile.Location = new System.Drawing.Point(372, 91);
			this._LinkLabelDeleteLogFile.Name = "_LinkLabelDeleteLogFile";
			this._LinkLabelDeleteLogFile.RunActionAsync = false;
			this._LinkLabelDeleteLogFile.Size = new System.Drawing.Size(71, 13);
			this._LinkLabelDeleteLogFile.TabIndex = 4;
			this._LinkLabelDeleteLogFile.TabStop = true;
			this._LinkLabelDeleteLogFile.Text = "Delete log file";
			// 
			// _AsmDeleteLogFileAction
			// 
			this._AsmDeleteLogFileAction.Enabled = true;
			this._AsmDeleteLogFileAction.ActionExecuted += new System.EventHandler<SolneLio.AA.ServerManagement.AsmActionEventArgs>(this.OnAsmDeleteLogFileActionExecuted);
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(17, 33);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(426, 60);
			this.label3.TabIndex = 2;
			this.label3.Text = resources.GetString("label3.Text");
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this._PanelNotificationService);
			this.groupBox2.Controls.Add(this._CheckBoxEnableNSLogging);
			this.groupBox2.Location = new System.Drawing.Point(7, 121);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(459, 127);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Notification Service Logging";
			// 
			// _PanelNotificationService
			// 
			this._PanelNotificationService.AutoSize = true;
			this._PanelNotificationService.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._PanelNotificationService.Controls.Add(this._CheckBoxDeleteLogFile);
			this._PanelNotificationService.Controls.Add(this._TextBoxLogFileSize);
			this._PanelNotificationService.Controls.Add(this.label2);
			this._PanelNotificationService.Controls.Add(this.label1);
			this._PanelNotificationService.Location = new System.Drawing.Point(20, 37);
			this._PanelNotificationService.Name = "_PanelNotificationService";
			this._PanelNotificationService.Size = new System.Drawing.Size(429, 80);
			this._PanelNotificationService.TabIndex = 1;
			// 
			// _CheckBoxDeleteLogFile
			// 
			this._CheckBoxDeleteLogFile.AutoSize = true;
			this._CheckBoxDeleteLogFile.Location = new System.Drawing.Point(10, 60);
			this._CheckBoxDeleteLogFile.Name = "_CheckBoxDeleteLogFile";
			this._CheckBoxDeleteLogFile.Size = new System.Drawing.Size(405, 17);
			this._CheckBoxDeleteLogFile.TabIndex = 8;
			this._CheckBoxDeleteLogFile.Text = "Start a new log file when the service is started (this will delete the existing l" +
				"og file)";
			this._CheckBoxDeleteLogFile.UseVisualStyleBackColor = true;
			// 
			// _TextBoxLogFileSize
			// 
			this._TextBoxLogFileSize.Location = new System.Drawing.Point(10, 34);
			this._TextBoxLogFileSize.Name = "_TextBoxLogFileSize";
			this._TextBoxLogFileSize.Number = 0;
			this._TextBoxLogFileSize.Size = new System.Drawing.Size(100, 20);
			this._TextBoxLogFileSize.TabIndex = 7;
			this._TextBoxLogFileSize.Text = "0";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(120, 38);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(21, 13);
			this.label2.TabIndex = 3;
			this.label2.Text = "KB";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(7, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(419, 36);
			this.label1.TabIndex = 1;
			this.label1.Text = "Overwrite the log file once it reaches the size specified here (a value of 0, spe" +
				"cifies the log file should not be overwritten).";
			// 
			// _CheckBoxEnableNSLogging
			// 
			this._CheckBoxEnableNSLogging.AutoSize = true;
			this._CheckBoxEnableNSLogging.Location = new System.Drawing.Point(20, 19);
			this._CheckBoxEnableNSLogging.Name = "_CheckBoxEnableNSLogging";
			this._CheckBoxEnableNSLogging.Size = new System.Drawing.Size(191, 17);
			this._CheckBoxEnableNSLogging.TabIndex = 0;
			this._CheckBoxEnableNSLogging.Text = "Enable Notification Service logging";
			this._CheckBoxEnableNSLogging.UseVisualStyleBackColor = true;
			this._CheckBoxEnableNSLogging.CheckedChanged += new System.EventHandler(this.OnCheckBoxEnableNSLoggingCheckedChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.label5);
			this.groupBox3.Controls.Add(this._ComboBoxAgentLoggingLevel);
			this.groupBox3.Controls.Add(this.label4);
			this.groupBox3.Location = new System.Drawing.Point(7, 384);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(459, 91);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Auditing Agent Logging";
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.SystemColors.Info;
			this.label5.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.INFO;
			this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label5.Location = new System.Drawing.Point(13, 69);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(313, 13);
			this.label5.TabIndex = 2;
			this.label5.Text = " Note: The Audit Agent must be restarted to enable logging";
			this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _ComboBoxAgentLoggingLevel
			// 
			this._ComboBoxAgentLoggingLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this._ComboBoxAgentLoggingLevel.FormattingEnabled = true;
			this._ComboBoxAgentLoggingLevel.Location = new System.Drawing.Point(13, 42);
			this._ComboBoxAgentLoggingLevel.Name = "_ComboBoxAgentLoggingLevel";
			this._ComboBoxAgentLoggingLevel.Size = new System.Drawing.Size(184, 21);
			this._ComboBoxAgentLoggingLevel.TabIndex = 1;
			this._ComboBoxAgentLoggingLevel.SelectedIndexChanged += new System.EventHandler(this.OnComboBoxAgentLoggingLevelSelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(10, 26);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(164, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Set the Audit Agent logging level.";
			// 
			// _ButtonCancel
			// 
			this._ButtonCancel.Action = null;
			this._ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._ButtonCancel.Location = new System.Drawing.Point(391, 489);
			this._ButtonCancel.Name = "_ButtonCancel";
			this._ButtonCancel.RunActionAsync = false;
			this._ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this._ButtonCancel.TabIndex = 5;
			this._ButtonCancel.Text = "Cancel";
			this._ButtonCancel.UseVisualStyleBackColor = true;
			// 
			// _ButtonOK
			// 
			this._ButtonOK.Action = null;
			this._ButtonOK.Location = new System.Drawing.Point(310, 489);
			this._ButtonOK.Name = "_ButtonOK";
			this._ButtonOK.RunActionAsync = false;
			this._ButtonOK.Size = new System.Drawing.Size(75, 23);
			this._ButtonOK.TabIndex = 4;
			this._ButtonOK.Text = "OK";
			this._ButtonOK.UseVisualStyleBackColor = true;
			this._ButtonOK.Click += new System.EventHandler(this.OnButtonOKClick);
			// 
			// _GroupBoxMaintenanceService
			// 
			this._GroupBoxMaintenanceService.Controls.Add(this._PanelServiceMonitorLogging);
			this._GroupBoxMaintenanceService.Controls.Add(this._CheckBoxMaintenanceServiceLoggingEnabled);
			this._GroupBoxMaintenanceService.Location = new System.Drawing.Point(7, 253);
			this._GroupBoxMaintenanceService.Name = "_GroupBoxMaintenanceService";
			this._GroupBoxMaintenanceService.Size = new System.Drawing.Size(459, 127);
			this._GroupBoxMaintenanceService.TabIndex = 2;
			this._GroupBoxMaintenanceService.TabStop = false;
			this._GroupBoxMaintenanceService.Text = "Maintenance Service Logging";
			// 
			// _PanelServiceMonitorLogging
			// 
			this._PanelServiceMonitorLogging.AutoSize = true;
			this._PanelServiceMonitorLogging.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this._PanelServiceMonitorLogging.Controls.Add(this._CheckBoxStartNewSMLog);
			this._PanelServiceMonitorLogging.Controls.Add(this._NumberBoxServiceMonitorLoggingFileSize);
			this._PanelServiceMonitorLogging.Controls.Add(this.label6);
			this._PanelServiceMonitorLogging.Controls.Add(this.label7);
			this._PanelServiceMonitorLogging.Location = new System.Drawing.Point(20, 37);
			this._PanelServiceMonitorLogging.Name = "_PanelServiceMonitorLogging";
			this._PanelServiceMonitorLogging.Size = new System.Drawing.Size(429, 80);
			this._PanelServiceMonitorLogging.TabIndex = 1;
			// 
			// _CheckBoxStartNewSMLog
			// 
			this._CheckBoxStartNewSMLog.AutoSize = true;
			this._CheckBoxStartNewSMLog.Location = new System.Drawing.Point(10, 60);
			this._CheckBoxStartNewSMLog.Name = "_CheckBoxStartNewSMLog";
			this._CheckBoxStartNewSMLog.Size = new System.Drawing.Size(405, 17);
			this._CheckBoxStartNewSMLog.TabIndex = 8;
			this._CheckBoxStartNewSMLog.Text = "Start a new log file when the service is started (this will delete the existing l" +
				"og file)";
			this._CheckBoxStartNewSMLog.UseVisualStyleBackColor = true;
			// 
			// _NumberBoxServiceMonitorLoggingFileSize
			// 
			this._NumberBoxServiceMonitorLoggingFileSize.Location = new System.Drawing.Point(10, 34);
			this._NumberBoxServiceMonitorLoggingFileSize.Name = "_NumberBoxServiceMonitorLoggingFileSize";
			this._NumberBoxServiceMonitorLoggingFileSize.Number = 0;
			this._NumberBoxServiceMonitorLoggingFileSize.Size = new System.Drawing.Size(100, 20);
			this._NumberBoxServiceMonitorLoggingFileSize.TabIndex = 7;
			this._NumberBoxServiceMonitorLoggingFileSize.Text = "0";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(120, 38);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(21, 13);
			this.label6.TabIndex = 3;
			this.label6.Text = "KB";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(7, 5);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(419, 36);
			this.label7.TabIndex = 1;
			this.label7.Text = "Overwrite the log file once it reaches the size specified here (a value of 0, spe" +
				"cifies the log file should not be overwritten).";
			// 
			// _CheckBoxMaintenanceServiceLoggingEnabled
			// 
			this._CheckBoxMaintenanceServiceLoggingEnabled.AutoSize = true;
			this._CheckBoxMaintenanceServiceLoggingEnabled.Location = new System.Drawing.Point(20, 19);
			this._CheckBoxMaintenanceServiceLoggingEnabled.Name = "_CheckBoxMaintenanceServiceLoggingEnabled";
			this._CheckBoxMaintenanceServiceLoggingEnabled.Size = new System.Drawing.Size(200, 17);
			this._CheckBoxMaintenanceServiceLoggingEnabled.TabIndex = 0;
			this._CheckBoxMaintenanceServiceLoggingEnabled.Text = "Enable Maintenance Service logging";
			this._CheckBoxMaintenanceServiceLoggingEnabled.UseVisualStyleBackColor = true;
			this._CheckBoxMaintenanceServiceLoggingEnabled.CheckedChanged += new System.EventHandler(this.OnCheckBoxServiceMonitorLoggingEnabledCheckedChanged);
			// 
			// AsmDebugSettingsDialog
			// 
			this.AcceptButton = this._ButtonOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._ButtonCancel;
			this.ClientSize = new System.Drawing.Size(472, 517);
			this.Controls.Add(this._GroupBoxMaintenanceService);
			this.Controls.Add(this._ButtonOK);
			this.Controls.Add(this._ButtonCancel);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AsmDebugSettingsDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Debug Settings";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this._PanelNotificationService.ResumeLayout(false);
			this._PanelNotificationService.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
            this._GroupBoxMaintenanceService.ResumeLayout(false);
            this._GroupBoxMaintenanceService.PerformLayout();
            this._PanelServiceMonitorLogging.ResumeLayout(false);
            this._PanelServiceMonitorLogging.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
