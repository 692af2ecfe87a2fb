/*
 * Shows and saves the logging settings for the server manager itself, the notification service,
 * the maintenance service and the audit agent. The constructor fills the agent-level list, binds
 * it to the combo box, and loads each section from AsmLocalConfiguration and
 * AsmServerConfiguration. The enable check boxes turn their option panels on and off as they
 * change. OK checks both size boxes, writes every value back, saves both configurations and runs
 * AsmUpdateConfigVersionAction before closing. AsmShowDebugSettingsDialogAction opens the dialog
 * modally when executed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.ServerManagement
{	
	public partial class AsmDebugSettingsDialog : Form
	{
		private GroupBox groupBox1;
		private AsmLinkLabel _LinkLabelViewLogFile;
		private CheckBox _CheckBoxEnableLogging;
		private AsmLinkLabel _LinkLabelDeleteLogFile;
		private Label label3;
		private GroupBox groupBox2;
		private GroupBox groupBox3;
		private Panel _PanelNotificationService;
		private Label label1;
		private CheckBox _CheckBoxEnableNSLogging;
		private Label label2;
		private AsmButton _ButtonCancel;
		private AsmButton _ButtonOK;
		private Label label4;
		private ComboBox _ComboBoxAgentLoggingLevel;
		private AsmViewLogFileAction _AsmViewLogFileAction;
		private AsmDeleteLogFileAction _AsmDeleteLogFileAction;
		private AsmNumberBox _TextBoxLogFileSize;
		private CheckBox _CheckBoxDeleteLogFile;
		private Label label5;
        private GroupBox _GroupBoxMaintenanceService;
        private Panel _PanelServiceMonitorLogging;
        private CheckBox _CheckBoxStartNewSMLog;
        private AsmNumberBox _NumberBoxServiceMonitorLoggingFileSize;
        private Label label6;
        private Label label7;
        private CheckBox _CheckBoxMaintenanceServiceLoggingEnabled;
		/// <summary>
		/// The order of this list is the combo order. Index 0 is the default level, which the
		/// selection handler treats as the only one that needs no warning.
		/// </summary>
		private List<AsmAuditAgentLogLevel> _LoggingLevels = new List<AsmAuditAgentLogLevel>();
		
		public AsmDebugSettingsDialog()
		{
			InitializeComponent();

			_LoggingLevels.Add(new AsmAuditAgentLogLevel("Warning Level (Default)", AAAuditAgentLoggingLevel.WarningLevel));
			_LoggingLevels.Add(new AsmAuditAgentLogLevel("Error Level", AAAuditAgentLoggingLevel.ErrorLevel));
			_LoggingLevels.Add(new AsmAuditAgentLogLevel("Fatal Error Level", AAAuditAgentLoggingLevel.FatalErrorLevel));
            _LoggingLevels.Add(new AsmAuditAgentLogLevel("Found Events Detail Level", AAAuditAgentLoggingLevel.FoundEventDetailLevel));
			_LoggingLevels.Add(new AsmAuditAgentLogLevel("Function Level", AAAuditAgentLoggingLevel.FunctionLevel));
			
			// Binding must happen before InitializeAgentDebug, which searches the combo's Items.
			// Binding a non-empty list also selects the first item, so that item stays selected if
			// no stored level matches.
			_ComboBoxAgentLoggingLevel.DataSource = _LoggingLevels;

			InitializeAsmDebug();
			InitializeNSDebug();
            InitializeSMDebug();
			InitializeAgentDebug();
		}
		
		/// <summary>
		/// Compares the LoggingLevel value of each entry with the server configuration and stops at
		/// the first match. Setting SelectedItem raises SelectedIndexChanged, so a stored
		/// non-default level shows the disk-space message while the dialog is still being built.
		/// </summary>
		void InitializeAgentDebug()
		{
			foreach (AsmAuditAgentLogLevel loggingLevel in _ComboBoxAgentLoggingLevel.Items)
			{
				if (loggingLevel.LoggingLevel == AsmServerConfiguration.Current.AuditAgentLoggingLevel)
				{
					_ComboBoxAgentLoggingLevel.SelectedItem = loggingLevel;
					break;
				}
			}
		}
		
		void InitializeNSDebug()
		{
			_CheckBoxEnableNSLogging.Checked = AsmServerConfiguration.Current.DebugNotificationService;
			_CheckBoxDeleteLogFile.Checked = AsmServerConfiguration.Current.NotificationServiceDeleteLogFile;
			_PanelNotificationService.Enabled = AsmServerConfiguration.Current.DebugNotificationService;
            // This fills the maintenance service size box, while InitializeSMDebug fills the
            // notification service one. Both methods must run for both boxes to be loaded.
            _NumberBoxServiceMonitorLoggingFileSize.Text = AsmServerConfiguration.Current.ServiceMonitorLogFileSize.ToString();
        }

        void InitializeSMDebug()
        {
            _CheckBoxMaintenanceServiceLoggingEnabled.Checked = AsmServerConfiguration.Current.DebugServiceMonitor;
            _CheckBoxStartNewSMLog.Checked = AsmServerConfiguration.Current.ServiceMonitorDeleteLogFile;
            _PanelServiceMonitorLogging.Enabled = AsmServerConfiguration.Current.DebugServiceMonitor;
            _TextBoxLogFileSize.Text = AsmServerConfiguration.Current.NotificationServiceLogFileSize.ToString();
			
		}

		/// <summary>
		/// The view and delete links start disabled in the designer. They are enabled only when
		/// Asm.log exists under the Logging folder of the application base directory.
		/// </summary>
		void InitializeAsmDebug()
		{
			_CheckBoxEnableLogging.Checked = AsmLocalConfiguration.Current.EnableLogging;
			
			string loggingPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");
			string logFile = Path.Combine(loggingPath, "Asm.log");
			
			if (File.Exists(logFile))
			{
				_LinkLabelDeleteLogFile.Enabled = true;
				_LinkLabelViewLogFile.Enabled = true;
			}
		}

		/// <summary>
		/// Runs after the delete action has executed. Both links are disabled because the file they
		/// act on is gone.
		/// </summary>
		void OnAsmDeleteLogFileActionExecuted(object sender, AsmActionEventArgs e)
		{
			_LinkLabelDeleteLogFile.Enabled = false;
			_LinkLabelViewLogFile.Enabled = false;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			
			// The separator sits 8 px above the OK button. With its top at 489, the line is drawn
			// at y 481, from 5 px inside the left edge of the clip rectangle to 5 px inside its
			// right edge.
			Rectangle bounds = e.ClipRectangle;
			Point p1 = new Point(bounds.Left + 5, _ButtonOK.Top - 8);
			Point p2 = new Point(e.ClipRectangle.Right - 5, _ButtonOK.Top - 8);
			
			e.Graphics.DrawLine(Pens.DarkGray, p1, p2);
		}
		
		void OnCheckBoxEnableNSLoggingCheckedChanged(object sender, EventArgs e)
		{
			_PanelNotificationService.Enabled = _CheckBoxEnableNSLogging.Checked;
		}
		
		void OnButtonOKClick(object sender, EventArgs e)
		{
			int nsLogFileSize, smLogFileSize;
			// Returning here leaves DialogResult unset, so the dialog stays open with the user's
			// entries. Text that is not a whole number within int range fails, for example "12KB".
			if (!int.TryParse(_TextBoxLogFileSize.Text, out nsLogFileSize) || !int.TryParse(_NumberBoxServiceMonitorLoggingFileSize.Text, out smLogFileSize))
			{
				MessageBox.Show("Enter a whole number for each log file size.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			AsmLocalConfiguration.Current.EnableLogging = _CheckBoxEnableLogging.Checked;
			// The local logging flag is saved on its own, before any server setting is written.
			AsmLocalConfiguration.Save(true);

            AsmServerConfiguration.Current.NotificationServiceDeleteLogFile = _CheckBoxDeleteLogFile.Checked;
            // Both sizes are parsed before anything is saved. Sizes are in KB, and the label
            // states 0 means never overwrite.
            AsmServerConfiguration.Current.NotificationServiceLogFileSize = nsLogFileSize;
			AsmServerConfiguration.Current.DebugNotificationService = _CheckBoxEnableNSLogging.Checked;

			// The combo is a drop-down list bound to _LoggingLevels, so SelectedItem is one of its
			// AsmAuditAgentLogLevel entries.
			AsmServerConfiguration.Current.AuditAgentLoggingLevel = ((AsmAuditAgentLogLevel)_ComboBoxAgentLoggingLevel.SelectedItem).LoggingLevel;

            AsmServerConfiguration.Current.ServiceMonitorLogFileSize = smLogFileSize;
            AsmServerConfiguration.Current.ServiceMonitorDeleteLogFile = _CheckBoxStartNewSMLog.Checked;
            AsmServerConfiguration.Current.DebugServiceMonitor = _CheckBoxMaintenanceServiceLoggingEnabled.Checked;

			AsmServerConfiguration.Save();

			//Update the Configuration Version to the applicaiton will get updated Configuration file
			AsmUpdateConfigVersionAction configVersion = new AsmUpdateConfigVersionAction();
			configVersion.Execute();

			// The OK button has no DialogResult of its own, so the form closes only when this line
			// is reached, after every save.
			this.DialogResult = DialogResult.OK;
		}
		
		void OnComboBoxAgentLoggingLevelSelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 is the default warning level. Any later entry shows the advice but keeps the
			// selection.
			if (_ComboBoxAgentLoggingLevel.SelectedIndex > 0)
			{
				MessageBox.Show("It is recommended that logging levels other then the default logging level, not be enabled for long periods of time. Logging levels, other than the default level, can consume large amounts of disk space overtime.  All levels of logging, including the default level, are enabled for all Service Agents installed.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

        private void OnCheckBoxServiceMonitorLoggingEnabledCheckedChanged(object sender, EventArgs e)
        {
            _PanelServiceMonitorLogging.Enabled = _CheckBoxMaintenanceServiceLoggingEnabled.Checked;
        }
	}
	
	public partial class AsmShowDebugSettingsDialogAction : AsmAction
	{
		public AsmShowDebugSettingsDialogAction()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Adding this action to the container ties its disposal to the container's.
		/// </summary>
		public AsmShowDebugSettingsDialogAction(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			
			InitializeComponent();
		}
		
		protected override void ExecuteCore()
		{
			base.ExecuteCore();
			
			// ShowDialog blocks until OK or Cancel closes the dialog. Its result is not read here.
			AsmDebugSettingsDialog dialog = new AsmDebugSettingsDialog();
			
			dialog.ShowDialog();
		}
	}
}
