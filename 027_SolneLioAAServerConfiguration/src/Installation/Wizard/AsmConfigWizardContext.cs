/*
 * Creates and runs the shared state of a setup wizard. The constructor starts a new install log
 * and asks the upgrade service whether an upgrade is needed. On upgrade it copies the service's
 * database settings into the connection string, fills in any empty paths, and registers a shorter
 * set of steps. Otherwise it checks the existing connection and schema, then registers the full
 * set of steps. It then backs up the XML configuration file. ActivateStep switches between
 * registered dialogs and raises events around each switch, and Cancel either rolls back and exits
 * or, once IsFinished is set, exits through Finish.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
	public class AsmConfigWizardContext
	{
		public AsmConfigWizardContext()
		{
			Steps = new Dictionary<AsmConfigWizardSteps, AsmConfigWizardBase>();
			_LogFileName = string.Format("{0}\\LOGGING\\{1}", AppDomain.CurrentDomain.BaseDirectory, "ServerInstallLog.log");
			// Any log from an earlier run is deleted, so the writer opened below in append mode
			// starts with an empty file.
			if (File.Exists(_LogFileName))
			{
				File.Delete(_LogFileName);
			}
			if (!Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LOGGING")))
			{
				Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LOGGING"));
			}
			_LogWriter = new StreamWriter(_LogFileName, true);
			// AutoFlush writes each entry to disk at once, so the log keeps its lines even though
			// the process ends through Environment.Exit.
			_LogWriter.AutoFlush = true;
			// The upgrade service writes to this same log writer.
			UpgradeService = new AsmServerUpgradeService(_LogWriter);
			this.CurrentStep = AsmConfigWizardSteps.None;
			this.LaunchASMAfterFinish = true;
			if (UpgradeService.IsUpgradeRequired)
			{
				AsmDataConnectionString.DatabaseName = UpgradeService.VersionInfo.DatabaseName;
				AsmDataConnectionString.DatabasePassword = UpgradeService.VersionInfo.Password;
				AsmDataConnectionString.DatabaseServer = UpgradeService.VersionInfo.DatabaseServer;
				AsmDataConnectionString.DatabaseUsername = UpgradeService.VersionInfo.Username;
				AsmDataConnectionString.IntegratedSecurity = UpgradeService.VersionInfo.IntegratedSecurity;
				// The connection settings are saved before the configuration is loaded. The
				// defaults below are applied only to paths that are still empty after loading.
				AsmDataConnectionString.Save();
				AsmServerConfiguration.Load();
				if (string.IsNullOrEmpty(AsmServerConfiguration.Current.ActiveDirectoryBackupPath))
				{
					// For example, if ActiveAdministratorServerPath is D:\AA, the backup path
					// becomes D:\AA\ADBackups.
					AsmServerConfiguration.Current.ActiveDirectoryBackupPath = string.Format("{0}\\ADBackups", AsmServerConfiguration.Current.ActiveAdministratorServerPath);
				}
				if (string.IsNullOrEmpty(AsmServerConfiguration.Current.ActiveTemplatePath))
				{
					AsmServerConfiguration.Current.ActiveTemplatePath = string.Format("{0}\\ActiveTemplates", AsmServerConfiguration.Current.ActiveAdministratorServerPath);
				}
				if (string.IsNullOrEmpty(AsmServerConfiguration.Current.GPOHistoryUncPath))
				{
					// On a machine named SRV1 this gives \\SRV1\ActiveAdministrator\GPOHistory.
					AsmServerConfiguration.Current.GPOHistoryUncPath = string.Format("\\\\{0}\\{1}\\GPOHistory", Environment.MachineName, "ActiveAdministrator");
				}
				LoadUpgradeSteps();
			}
			else
			{
				// When no connection string is configured, no check is made. When a check fails,
				// only a message is shown, and the full step set is still registered either way.
				AsmDataConnectionString.Initialize(false);
				if (AsmDataConnectionString.ConnectionString != null)
				{
					if (!AsmDataConnectionString.TestDatabaseConnection())
					{
						string msg = "Unable to establish a connection with the currently configured database.";
						Trace.WriteLine(string.Format(msg));
						MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
					else if (AsmDataConnectionString.ValidateDatabaseSchema())
					{
						AsmServerConfiguration.Load();
					}
					else
					{
						string msg = "The selected database does not appear to be a valid Active Administrator database.";
						Trace.WriteLine(string.Format(msg));
						MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
				}
				LoadSteps();
			}
			// The backup is taken in both branches, so Cancel always has a copy to restore if the
			// file existed at startup.
			MakeConfigFileBackup();
			ServiceAccounts = new List<AsmAAServiceAccountInfo>();
		}
		/// <summary>
		/// Dictionary.Add throws on a duplicate key, so only one of LoadSteps and LoadUpgradeSteps
		/// may run, and only once, on the empty Steps.
		/// </summary>
		private void LoadSteps()
		{
			Steps.Add(AsmConfigWizardSteps.Database, new AsmConfigWizardDatabaseDialog(this));
			Steps.Add(AsmConfigWizardSteps.SharePath, new AsmConfigWizardShardPathDialog(this));
			Steps.Add(AsmConfigWizardSteps.SMTP, new AsmConfigWizardSMTPDialog(this));
			Steps.Add(AsmConfigWizardSteps.GPOHistory, new AsmConfigWizardGPOHistoryDialog(this));
			Steps.Add(AsmConfigWizardSteps.ActiveTemplate, new AsmConfigWizardActiveTemplateDialog(this));
			Steps.Add(AsmConfigWizardSteps.ActiveDirectoryBackup, new AsmConfigWizardADBackupDialog(this));
			Steps.Add(AsmConfigWizardSteps.ServiceAccounts, new AsmConfigWizardServiceAccountsDialog(this));
			Steps.Add(AsmConfigWizardSteps.Finish, new AsmConfigWizardFinishDialog(this));
			Steps.Add(AsmConfigWizardSteps.Summary, new AsmConfigWizardSummaryDialog(this));
		}
		/// <summary>
		/// Upgrade mode leaves out the Database and SharePath steps, so activating either of them
		/// here fails the lookup in ActivateStep.
		/// </summary>
		private void LoadUpgradeSteps()
		{
			Steps.Add(AsmConfigWizardSteps.SMTP, new AsmConfigWizardSMTPDialog(this));
			Steps.Add(AsmConfigWizardSteps.GPOHistory, new AsmConfigWizardGPOHistoryDialog(this));
			Steps.Add(AsmConfigWizardSteps.ActiveTemplate, new AsmConfigWizardActiveTemplateDialog(this));
			Steps.Add(AsmConfigWizardSteps.ActiveDirectoryBackup, new AsmConfigWizardADBackupDialog(this));
			Steps.Add(AsmConfigWizardSteps.ServiceAccounts, new AsmConfigWizardServiceAccountsDialog(this));
			Steps.Add(AsmConfigWizardSteps.Finish, new AsmConfigWizardFinishDialog(this));
			Steps.Add(AsmConfigWizardSteps.Summary, new AsmConfigWizardSummaryDialog(this));
		}
		/// <summary>
		/// Any older backup is replaced. If no configuration file exists, nothing is copied, but
		/// the success line is still logged.
		/// </summary>
		private void MakeConfigFileBackup()
		{
			Trace.WriteLine(string.Format("Making backup of the current configuration"));
			string origFile = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "ActiveAdministrator.xml");
			string backFile = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, BAK_FILE_NAME);
			if (File.Exists(origFile))
			{
				if (File.Exists(backFile))
				{
					File.Delete(backFile);
				}
				File.Copy(origFile, backFile);
			}
			Trace.WriteLine(string.Format("Backup created successfully"));
		}
		/// <summary>
		/// Here origFile holds the backup path and backFile the live file. The backup is deleted
		/// after it is copied back, so a second call finds nothing to restore.
		/// </summary>
		private void RestoreConfigFile()
		{
			Trace.WriteLine(string.Format("Restoring configuration"));
			string origFile = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, BAK_FILE_NAME);
			string backFile = string.Format("{0}\\{1}", AppDomain.CurrentDomain.BaseDirectory, "ActiveAdministrator.xml");
			if (File.Exists(origFile))
			{
				if (File.Exists(backFile))
				{
					File.Delete(backFile);
				}
				File.Copy(origFile, backFile);
				File.Delete(origFile);
			}
			Trace.WriteLine(string.Format("Backup restored successfully"));
		}
		public Dictionary<AsmConfigWizardSteps, AsmConfigWizardBase> Steps
		{
			get;
			set;
		}
		public AsmConfigWizardSteps CurrentStep
		{
			get;
			set;
		}
		public AsmServerUpgradeService UpgradeService { get; private set; }
		public bool LaunchASMAfterFinish { get; set; }
		public StreamWriter Log
		{
			get { return _LogWriter; }
		}
		/// <summary>
		/// The new dialog is shown before the previous one is hidden. Steps[step] throws
		/// KeyNotFoundException for a step that was never registered.
		/// </summary>
		public void ActivateStep(AsmConfigWizardSteps step)
		{
			Trace.WriteLine(string.Format("Activating step: {0}", step.ToString()));
			if (step == AsmConfigWizardSteps.None)
			{
				return;
			}
			OnBeforeActivatingStep(new AsmConfigWizardEventArgs(step));
			Trace.WriteLine(string.Format("Showing step"));
			Steps[step].Show();
			Trace.WriteLine(string.Format("Step displayed"));
			Trace.WriteLine(string.Format("Hiding previous step"));
			if (this.CurrentStep != AsmConfigWizardSteps.None)
			{
				Steps[this.CurrentStep].Hide();
			}
			Trace.WriteLine(string.Format("Previous hidden"));
			// CurrentStep changes only after the hide, so the lookup above still finds the dialog
			// that is being left.
			this.CurrentStep = step;
			OnAfterActivatingStep(new AsmConfigWizardEventArgs(step));
		}
		public void OpenLogFile()
		{
			if (File.Exists(_LogFileName))
			{
				Process.Start(_LogFileName);
			}
			else
			{
				MessageBox.Show("Server installation log file not found.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}
		}
		public event EventHandler<AsmConfigWizardEventArgs> BeforeActivatingStep;
		/// <summary>
		/// Both events are raised with a null sender, so handlers must take the step from the event
		/// arguments.
		/// </summary>
		private void OnBeforeActivatingStep(AsmConfigWizardEventArgs e)
		{
			if (BeforeActivatingStep != null)
			{
				BeforeActivatingStep(null, e);
			}
		}
		/// <summary>
		/// If the wizard is not finished and the user answers No, nothing happens and the wizard
		/// stays open.
		/// </summary>
		public void Cancel()
		{
			if (!IsFinished)
			{
				Trace.WriteLine(string.Format("Aborting"));
				DialogResult result = MessageBox.Show("Are you sure you want to cancel?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					Trace.WriteLine(string.Format("Answered yes"));
					RestoreConfigFile();
					// The configuration is reloaded from the restored file only when CanLoad holds
					// and a configuration was already loaded.
					if (AsmServerConfiguration.CanLoad)
					{
						Trace.WriteLine(string.Format("Reloading configuration"));
						if (AsmServerConfiguration.Current != null)
						{
							AsmServerConfiguration.Load();
						}
					}
					Trace.WriteLine(string.Format("Later..."));
					if (_LogWriter != null)
					{
						_LogWriter.Flush();
						_LogWriter.Close();
					}
					// Exit code 1 marks a cancelled run, while Finish exits with 0.
					System.Environment.Exit(1);
				}
			}
			else
			{
				Trace.WriteLine(string.Format("Configuration wizard finished successfully"));
				if (_LogWriter != null)
				{
					_LogWriter.Flush();
					_LogWriter.Close();
				}
				// The program is launched before Finish ends this process.
				if (LaunchASMAfterFinish)
				{
					System.Diagnostics.Process.Start(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Asm.exe"));
				}
				Finish();
			}
		}
		/// <summary>
		/// Finish does not close the log itself. Cancel closes it first, but a direct call relies
		/// on AutoFlush having already written every entry.
		/// </summary>
		public void Finish()
		{
			Trace.WriteLine(string.Format("Bye"));
			System.Environment.Exit(0);
		}
		public bool IsFinished { get; set; }
		public List<AsmAAServiceAccountInfo> ServiceAccounts { get; set; }
		public event EventHandler<AsmConfigWizardEventArgs> AfterActivatingStep;
		private void OnAfterActivatingStep(AsmConfigWizardEventArgs e)
		{
			if (AfterActivatingStep != null)
			{
				AfterActivatingStep(null, e);
			}
		}
		/// <summary>
		/// The backup name shares a folder with ActiveAdministrator.xml, under
		/// AppDomain.CurrentDomain.BaseDirectory.
		/// </summary>
		const string BAK_FILE_NAME = "ActiveAdministrator.bak";
		StreamWriter _LogWriter;
		string _LogFileName;
	}
}
