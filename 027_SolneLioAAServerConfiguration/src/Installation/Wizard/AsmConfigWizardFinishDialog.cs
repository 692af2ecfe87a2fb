/*
 * Runs and displays the last wizard step, which applies the configuration. When the Finish step is
 * activated, it either starts an asynchronous database upgrade or goes straight to the
 * asynchronous server install with the service accounts gathered on earlier pages. The install
 * starts only after AfterUpgrade fires, and only if no upgrade error was flagged. Every progress
 * event from the upgrade service or the installer moves one status label through Waiting, Running,
 * Finished or Error, using Invoke so the change happens on the form's thread. Two flags,
 * _HasConfigErrors and _HasConfigWarnings, build up across events and decide the final state of
 * the completed label.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public class AsmConfigWizardFinishDialog : AsmConfigWizardBase
    {
        /// <summary>
        /// Created once per dialog in the context constructor and writing to the context log; every
        /// installer event handler is attached to this instance.
        /// </summary>
        private AsmServerInstallService _ServerInstaller;
        /// <summary>
        /// Set by configuration or service start failures; if no error is also set, the completed
        /// label ends in Warning.
        /// </summary>
        private bool _HasConfigWarnings = false;
        /// <summary>
        /// Set by an upgrade or installer error; it stops OnAfterUpgrade from starting the install
        /// and makes the completed label end in Error.
        /// </summary>
        private bool _HasConfigErrors = false;
        private IContainer components;
        private AsmFinishLabel _AsmFinishLabelCompleted;
        private AsmFinishLabel _AsmFinishLabelServiceStarted;
        private AsmFinishLabel _AsmFinishLabelServiceConfigured;
        private AsmFinishLabel _AsmFinishLabelServiceInstalled;
        private AsmFinishLabel _AsmFinishLabelSettingsConfigured;
        private LinkLabel _LinkLabelViewInstallLog;
        private AsmFinishLabel _AsmFinishLabelPreparing;
        private FlowLayoutPanel flowLayoutPanel1;
        private AsmFinishLabel _AsmFinishLabelUpgrade;        
        private CheckBox _CheckBoxLaunchASM;

        /// <summary>
        /// Builds only the controls; no context is attached, so no events are subscribed and
        /// nothing is installed.
        /// </summary>
        public AsmConfigWizardFinishDialog() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Subscribes to every progress event before anything can start, because the install runs
        /// only once the Finish step is activated.
        /// </summary>
        public AsmConfigWizardFinishDialog(AsmConfigWizardContext context)
            : base(context)
        {
            InitializeComponent();

            // Without an upgrade the preparing label shows Finished at once; with one, it stays
            // Running until the installer reports that services were stopped.
            _AsmFinishLabelPreparing.State = Context.UpgradeService.IsUpgradeRequired ? AsmFinishLableState.Running : AsmFinishLableState.Finished;
            _AsmFinishLabelCompleted.State = AsmFinishLableState.Waiting;
            _AsmFinishLabelServiceConfigured.State = AsmFinishLableState.Waiting;
            _AsmFinishLabelServiceInstalled.State = AsmFinishLableState.Waiting;
            _AsmFinishLabelServiceStarted.State = AsmFinishLableState.Waiting;

            _ServerInstaller = new AsmServerInstallService(Context.Log);

            // Activation events arrive for every step, so OnAfterActivatingStep filters for
            // Finish.
            Context.AfterActivatingStep += OnAfterActivatingStep;

            _ServerInstaller.Error += OnInstallerError;
            _ServerInstaller.AfterServicesConfigured += OnInstallerAfterServicesConfigured;
            _ServerInstaller.AfterServicesInstalled += OnInstallerAfterServicesInstalled;
            _ServerInstaller.AfterServicesStarted += OnInstallerAfterServicesStarted;
            _ServerInstaller.AfterSettingsConfigured += OnInstallerAfterSettingsConfigured;
            _ServerInstaller.Completed += OnInstallerCompleted;
            _ServerInstaller.ServiceStartFailed += OnInstallerServiceStartFailed;
            _ServerInstaller.BeforeServicesConfigured += OnServerInstallerBeforeServicesConfigured;
            _ServerInstaller.BeforeServicesInstalled += OnServerInstallerBeforeServicesInstalled;
            _ServerInstaller.BeforeServicesStarted += OnServerInstallerBeforeServicesStarted;
            _ServerInstaller.BeforeSettingsConfigured += OnServerInstallerBeforeSettingsConfigured;
            _ServerInstaller.AfterStoppingServices += OnAfterServerInstallerAfterStoppingServices;
            _ServerInstaller.ServiceConfigurationError += OnServiceConfigurationError;

            // The upgrade label is shown and the upgrade events are hooked only when an upgrade is
            // pending; otherwise those handlers never run.
            _AsmFinishLabelUpgrade.Visible = Context.UpgradeService.IsUpgradeRequired;
            if (Context.UpgradeService.IsUpgradeRequired == true)
            {
                Context.UpgradeService.BeforeUpgrade += OnBeforeUpgrade;
                Context.UpgradeService.AfterUpgrade += OnAfterUpgrade;
                Context.UpgradeService.Error += OnUpgradeServiceError;
            }
        }

        /// <summary>
        /// Sets the error flag before the UI work, so a later AfterUpgrade will not start the
        /// install.
        /// </summary>
        private void OnUpgradeServiceError(object sender, AsmServerInstallEventArgs<string> e)
        {
            _HasConfigErrors = true;

            // Hides every step label except upgrade and completed, marks both as Error, and
            // enables closing and the log link. Setting Checked to false fires CheckedChanged,
            // which writes false to Context.LaunchASMAfterFinish.
            EventHandler evh = delegate
            {
                _AsmFinishLabelUpgrade.SetState(AsmFinishLableState.Error);
                _AsmFinishLabelServiceStarted.Visible = false;
                _AsmFinishLabelSettingsConfigured.Visible = false;
                _AsmFinishLabelSettingsConfigured.Visible = false;
                _AsmFinishLabelPreparing.Visible = false;
                _AsmFinishLabelServiceInstalled.Visible = false;
                _AsmFinishLabelServiceStarted.Visible = false;
                _AsmFinishLabelServiceConfigured.Visible = false;
                _AsmFinishLabelCompleted.SetState(AsmFinishLableState.Error);
                _ButtonCancel.Enabled = true;
                _CheckBoxLaunchASM.Checked = false;
                _CheckBoxLaunchASM.Enabled = false;
                _LinkLabelViewInstallLog.Enabled = true;
                Context.IsFinished = true;
            };

            // Invoke runs the delegate on the form's thread and blocks the caller until it
            // finishes.
            this.Invoke(evh);
        }

        private void OnBeforeUpgrade(object sender, EventArgs e)
        {
            EventHandler evh = delegate
            { 
                _AsmFinishLabelUpgrade.State = AsmFinishLableState.Running;
            };

            this.Invoke(evh);
        }

        /// <summary>
        /// The label update is finished synchronously before the install is requested from the
        /// thread that raised the event.
        /// </summary>
        private void OnAfterUpgrade(object sender, EventArgs e)
        {
            EventHandler evh = delegate
            {
                _AsmFinishLabelUpgrade.State = AsmFinishLableState.Finished;
            };

            this.Invoke(evh);

            if (_HasConfigErrors == false)
            {
                _ServerInstaller.InstallAsync(Context.ServiceAccounts);
            }

        }

        /// <summary>
        /// Configuration problems only downgrade the final result to Warning and change no label,
        /// so no Invoke is needed.
        /// </summary>
        private void OnServiceConfigurationError(object sender, AsmServerInstallEventArgs<string> e)
        {

            _HasConfigWarnings = true;
        }

        /// <summary>
        /// The preparing label finishes when the installer reports that services are stopped, which
        /// covers the upgrade case where it was left Running.
        /// </summary>
        private void OnAfterServerInstallerAfterStoppingServices(object sender, AsmServerInstallEventArgs<string> e)
        {
            EventHandler evh = delegate
                                   {
                                       _AsmFinishLabelPreparing.State =
                                           AsmFinishLableState.Finished;
                                   };

            this.Invoke(evh);
        }

        /// <summary>
        /// The Cancel button is relabelled Finish and disabled until a completion or error handler
        /// enables it again, so the page cannot be closed mid-run.
        /// </summary>
        private void OnAfterActivatingStep(object sender, AsmConfigWizardEventArgs e)
        {
            if (e.Step == AsmConfigWizardSteps.Finish)
            {
                _ButtonCancel.Text = "Finish";
                _ButtonCancel.Enabled = false;
                PerformInstall();
            }
        }

        /// <summary>
        /// With an upgrade, only UpgradeAsync is called here and the install is left to
        /// OnAfterUpgrade; without one, the install starts directly. Both branches test the same
        /// property.
        /// </summary>
        private void PerformInstall()
        {
            System.Diagnostics.Trace.Write("Executing server configuration.");

            if(Context.UpgradeService.IsUpgradeRequired == true)
            { 
                System.Diagnostics.Trace.WriteLine("Executing server upgrade.");
                Context.UpgradeService.UpgradeAsync();
            }

            if (Context.UpgradeService.IsUpgradeRequired == false)
            {
                _ServerInstaller.InstallAsync(Context.ServiceAccounts);
            }
        }

        #region Installer Begin/After

        /// <summary>
        /// The Before handlers set their label to Running and the After handlers below set the same
        /// label to Finished; each pair works on one label.
        /// </summary>
        private void OnServerInstallerBeforeSettingsConfigured(object sender, AsmServerInstallEventArgs<string> e)
        {
            EventHandler evh = delegate
                                   {
                                       _AsmFinishLabelSettingsConfigured.SetState(AsmFinishLableState.Running);
                                   };

            this.Invoke(evh);
        }

        private void OnServerInstallerBeforeServicesStarted(object sender, AsmServerInstallEventArgs<string> e)
        {
            EventHandler evh = delegate
                                   {
                                       _AsmFinishLabelServiceStarted.SetState(AsmFinishLableState.Running);
                                   };

            this.Invoke(evh);
        }

        private void OnServerInstallerBeforeServicesInstalled(object sender, AsmServerInstallEventArgs<string> e)
        {
            EventHandler evh = delegate
                                   {
                                       _AsmFinishLabelServiceInstalled.SetState(AsmFinishLableState.Running);
                                   };

            this.Invoke(evh);
        }

        private void OnServerInstallerBeforeServicesConfigured(object sender, AsmServerInstallEventArgs<string> e)
        {
            EventHandler evh = delegate
                                   {
                                       _AsmFinishLabelServiceConfigured.SetState(AsmFinishLableState.Running);
                                   };

            this.Invoke(evh);
        }

        private void OnInstallerAfterSettingsConfigured(object sender, AsmServerInstallEventArgs<string> e)
        {
            EventHandler evh = delegate
                               {
                                   _AsmFinishLabelSettingsConfigured.SetState(AsmFinishLableState.Finished);
                               };

            this.Invoke(evh);
        }

        private void OnInstallerAfterServicesStarted(object sender, AsmServerInstallEventArgs<string> e)
        {
            EventHandler evh = delegate
                               {
                                   _AsmFinishLabelServiceStarted.SetState(AsmFinishLableState.Finished);
                               };

            this.Invoke(evh);
        }

        private void OnInstallerAfterServicesInstalled(object sender, AsmServerInstallEventArgs<string> e)
        {
            EventHandler evh = delegate
                               {
                                   _AsmFinishLabelServiceInstalled.SetState(AsmFinishLableState.Finished);
                               };

            this.Invoke(evh);
        }

        private void OnInstallerAfterServicesConfigured(object sender, AsmServerInstallEventArgs<string> e)
        {
            EventHandler evh = delegate
                               {
                                   _AsmFinishLabelServiceConfigured.SetState(AsmFinishLableState.Finished);
                               };

            this.Invoke(evh);
        }

        /// <summary>
        /// Shows the exception message and enables closing; setting the error flag here makes a
        /// later Completed event show Error instead of Finished.
        /// </summary>
        private void OnInstallerError(object sender, AsmServerInstallEventArgs<Exception> e)
        {
            EventHandler evh = delegate
                               {
                                   MessageBox.Show(e.Data.Message, Application.ProductName, MessageBoxButtons.OK,
                                                   MessageBoxIcon.Error);
                                   _ButtonCancel.Enabled = true;
                                   Context.IsFinished = true;
                                   _LinkLabelViewInstallLog.Enabled = true;
                                   _HasConfigErrors = true;
                               };

            this.Invoke(evh);
        }

        /// <summary>
        /// Shows the installer's text and records a warning; the completed label then shows Warning
        /// unless an error was also recorded.
        /// </summary>
        private void OnInstallerServiceStartFailed(object sender, AsmServerInstallEventArgs<string> e)
        {
            MessageBox.Show(e.Data, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            _HasConfigWarnings = true;
        }

        /// <summary>
        /// Exactly one of the three branches matches. For example, one ServiceStartFailed and no
        /// Error gives warnings true and errors false, so the label shows its WarningText.
        /// </summary>
        private void OnInstallerCompleted(object sender, AsmServerInstallEventArgs<string> e)
        {
            EventHandler evh = delegate
                               {

                                   if(_HasConfigErrors == true)
                                   {
                                       _AsmFinishLabelCompleted.SetState(AsmFinishLableState.Error);
                                   }

                                   if(_HasConfigWarnings == true && _HasConfigErrors == false)
                                   {
                                       _AsmFinishLabelCompleted.SetState(AsmFinishLableState.Warning);                                       
                                   }

                                   if(_HasConfigErrors == false && _HasConfigWarnings == false)
                                   {
                                       _AsmFinishLabelCompleted.SetState(AsmFinishLableState.Finished);
                                   }


                                   // Whatever the outcome, the page can now be closed and the log
                                   // viewed.
                                   _ButtonCancel.Enabled = true;
                                   Context.IsFinished = true;
                                   _LinkLabelViewInstallLog.Enabled = true;
                               };

            this.Invoke(evh);
        }

        #endregion

        private void OnLinkLabelViewInstallLogLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Context.OpenLogFile();
        }

        /// <summary>
        /// The designer sets Checked to true before attaching this handler, so the context value
        /// changes only when the checkbox is toggled afterwards.
        /// </summary>
        private void OnCheckBoxLaunchASMCheckedChanged(object sender, EventArgs e)
        {
            Context.LaunchASMAfterFinish = _CheckBoxLaunchASM.Checked;
        }

        #region Windows Form Designer Generated Code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Next and Back are disabled, so navigation is only through the Cancel/Finish button. The
        /// flow panel stacks labels top-down in the order added: upgrade, preparing, settings,
        /// installed, configured, started, completed. Hidden labels take no space in it.
        /// </summary>
        private void InitializeComponent()
        {
            this._AsmFinishLabelSettingsConfigured = new SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLabel();
            this._AsmFinishLabelServiceInstalled = new SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLabel();
            this._AsmFinishLabelServiceConfigured = new SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLabel();
            this._AsmFinishLabelServiceStarted = new SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLabel();
            this._AsmFinishLabelCompleted = new SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLabel();
            this._LinkLabelViewInstallLog = new System.Windows.Forms.LinkLabel();
            this._AsmFinishLabelPreparing = new SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this._AsmFinishLabelUpgrade = new SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLabel();
            this._CheckBoxLaunchASM = new System.Windows.Forms.CheckBox();
            this._PanelContent.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ButtonNext
            // 
            this._ButtonNext.Enabled = false;
            // 
            // _ButtonBack
            // 
            this._ButtonBack.Enabled = false;
            // 
            // _PanelContent
            // 
            this._PanelContent.Controls.Add(this._CheckBoxLaunchASM);
            this._PanelContent.Controls.Add(this.flowLayoutPanel1);
            this._PanelContent.Controls.Add(this._LinkLabelViewInstallLog);
            // 
            // AsmConfigWizardFinishDialog._AsmFinishLabelSettingsConfigured
            // 
            this._AsmFinishLabelSettingsConfigured.ErrorText = null;
            this._AsmFinishLabelSettingsConfigured.FinishedText = "Configuration settings saved successfully...";
            this._AsmFinishLabelSettingsConfigured.Location = new System.Drawing.Point(3, 65);
            this._AsmFinishLabelSettingsConfigured.Name = "_AsmFinishLabelSettingsConfigured";
            this._AsmFinishLabelSettingsConfigured.RunningText = "Saving configuration settings...";
            this._AsmFinishLabelSettingsConfigured.Size = new System.Drawing.Size(421, 25);
            this._AsmFinishLabelSettingsConfigured.State = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLableState.Waiting;
            this._AsmFinishLabelSettingsConfigured.TabIndex = 0;
            this._AsmFinishLabelSettingsConfigured.WaitingText = "";
            this._AsmFinishLabelSettingsConfigured.WarningText = null;
            // 
            // AsmConfigWizardFinishDialog._AsmFinishLabelServiceInstalled
            // 
            this._AsmFinishLabelServiceInstalled.ErrorText = null;
            this._AsmFinishLabelServiceInstalled.FinishedText = "Services installed successfully...";
            this._AsmFinishLabelServiceInstalled.Location = new System.Drawing.Point(3, 96);
            this._AsmFinishLabelServiceInstalled.Name = "_AsmFinishLabelServiceInstalled";
            this._AsmFinishLabelServiceInstalled.RunningText = "Installing services...";
            this._AsmFinishLabelServiceInstalled.Size = new System.Drawing.Size(421, 25);
            this._AsmFinishLabelServiceInstalled.State = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLableState.Waiting;
            this._AsmFinishLabelServiceInstalled.TabIndex = 1;
            this._AsmFinishLabelServiceInstalled.WaitingText = "";
            this._AsmFinishLabelServiceInstalled.WarningText = null;
            // 
            // AsmConfigWizardFinishDialog._AsmFinishLabelServiceConfigured
            // 
            this._AsmFinishLabelServiceConfigured.ErrorText = null;
            this._AsmFinishLabelServiceConfigured.FinishedText = "Services configured successfully...";
            this._AsmFinishLabelServiceConfigured.Location = new System.Drawing.Point(3, 127);
            this._AsmFinishLabelServiceConfigured.Name = "_AsmFinishLabelServiceConfigured";
            this._AsmFinishLabelServiceConfigured.RunningText = "Configuring services...";
            this._AsmFinishLabelServiceConfigured.Size = new System.Drawing.Size(421, 25);
            this._AsmFinishLabelServiceConfigured.State = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLableState.Waiting;
            this._AsmFinishLabelServiceConfigured.TabIndex = 2;
            this._AsmFinishLabelServiceConfigured.WaitingText = "";
            this._AsmFinishLabelServiceConfigured.WarningText = null;
            // 
            // AsmConfigWizardFinishDialog._AsmFinishLabelServiceStarted
            // 
            this._AsmFinishLabelServiceStarted.ErrorText = null;
            this._AsmFinishLabelServiceStarted.FinishedText = "Services started successfully...";
            this._AsmFinishLabelServiceStarted.Location = new System.Drawing.Point(3, 158);
            this._AsmFinishLabelServiceStarted.Name = "_AsmFinishLabelServiceStarted";
            this._AsmFinishLabelServiceStarted.RunningText = "Starting services...";
            this._AsmFinishLabelServiceStarted.Size = new System.Drawing.Size(421, 25);
            this._AsmFinishLabelServiceStarted.State = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLableState.Waiting;
            this._AsmFinishLabelServiceStarted.TabIndex = 3;
            this._AsmFinishLabelServiceStarted.WaitingText = "";
            this._AsmFinishLabelServiceStarted.WarningText = null;
            // 
            // AsmConfigWizardFinishDialog._AsmFinishLabelCompleted
            // 
            this._AsmFinishLabelCompleted.ErrorText = "Configuration completed with errors. See log file for details...";
            this._AsmFinishLabelCompleted.FinishedText = "Configuration completed successfully...";
            this._AsmFinishLabelCompleted.Location = new System.Drawing.Point(3, 189);
            this._AsmFinishLabelCompleted.Name = "_AsmFinishLabelCompleted";
            this._AsmFinishLabelCompleted.RunningText = "Finish...";
            this._AsmFinishLabelCompleted.Size = new System.Drawing.Size(421, 25);
            this._AsmFinishLabelCompleted.State = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLableState.Waiting;
            this._AsmFinishLabelCompleted.TabIndex = 4;
            this._AsmFinishLabelCompleted.WaitingText = "";
            this._AsmFinishLabelCompleted.WarningText = "Configuration completed with warnings. See log file for details...";
            // 
            // AsmConfigWizardFinishDialog._LinkLabelViewInstallLog
            // 
            this._LinkLabelViewInstallLog.AutoSize = true;
            this._LinkLabelViewInstallLog.Enabled = false;
            this._LinkLabelViewInstallLog.Location = new System.Drawing.Point(394, 297);
            this._LinkLabelViewInstallLog.Name = "_LinkLabelViewInstallLog";
            this._LinkLabelViewInstallLog.Size = new System.Drawing.Size(111, 13);
            this._LinkLabelViewInstallLog.TabIndex = 5;
            this._LinkLabelViewInstallLog.TabStop = true;
            this._LinkLabelViewInstallLog.Text = "View configuration log";
            this._LinkLabelViewInstallLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelViewInstallLogLinkClicked);
            // 
            // AsmConfigWizardFinishDialog._AsmFinishLabelPreparing
            // 
            this._AsmFinishLabelPreparing.ErrorText = null;
            this._AsmFinishLabelPreparing.FinishedText = "Configuration started successfully...";
            this._AsmFinishLabelPreparing.Location = new System.Drawing.Point(3, 34);
            this._AsmFinishLabelPreparing.Name = "_AsmFinishLabelPreparing";
            this._AsmFinishLabelPreparing.RunningText = "Preparing to configure Active Administrator server...";
            this._AsmFinishLabelPreparing.Size = new System.Drawing.Size(421, 25);
            this._AsmFinishLabelPreparing.State = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLableState.Waiting;
            this._AsmFinishLabelPreparing.TabIndex = 6;
            this._AsmFinishLabelPreparing.WaitingText = "";
            this._AsmFinishLabelPreparing.WarningText = null;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this._AsmFinishLabelUpgrade);
            this.flowLayoutPanel1.Controls.Add(this._AsmFinishLabelPreparing);
            this.flowLayoutPanel1.Controls.Add(this._AsmFinishLabelSettingsConfigured);
            this.flowLayoutPanel1.Controls.Add(this._AsmFinishLabelServiceInstalled);
            this.flowLayoutPanel1.Controls.Add(this._AsmFinishLabelServiceConfigured);
            this.flowLayoutPanel1.Controls.Add(this._AsmFinishLabelServiceStarted);
            this.flowLayoutPanel1.Controls.Add(this._AsmFinishLabelCompleted);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(18, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(438, 231);
            this.flowLayoutPanel1.TabIndex = 7;
            // 
            // _AsmFinishLabelUpgrade
            // 
            this._AsmFinishLabelUpgrade.ErrorText = "Database upgrade failed.";
            this._AsmFinishLabelUpgrade.FinishedText = "Database upgrade completed successfully...";
            this._AsmFinishLabelUpgrade.Location = new System.Drawing.Point(3, 3);
            this._AsmFinishLabelUpgrade.Name = "_AsmFinishLabelUpgrade";
            this._AsmFinishLabelUpgrade.RunningText = "Performing database upgrade...";
            this._AsmFinishLabelUpgrade.Size = new System.Drawing.Size(421, 25);
            this._AsmFinishLabelUpgrade.State = SolneLio.AA.Server.Configuration.Installation.Wizard.AsmFinishLableState.Waiting;
            this._AsmFinishLabelUpgrade.TabIndex = 7;
            this._AsmFinishLabelUpgrade.WaitingText = null;
            this._AsmFinishLabelUpgrade.WarningText = null;
            // 
            // _CheckBoxLaunchASM
            // 
            this._CheckBoxLaunchASM.AutoSize = true;
            this._CheckBoxLaunchASM.Checked = true;
            this._CheckBoxLaunchASM.CheckState = System.Windows.Forms.CheckState.Checked;
            this._CheckBoxLaunchASM.Location = new System.Drawing.Point(18, 293);
            this._CheckBoxLaunchASM.Name = "_CheckBoxLaunchASM";
            this._CheckBoxLaunchASM.Size = new System.Drawing.Size(330, 17);
            this._CheckBoxLaunchASM.TabIndex = 8;
            this._CheckBoxLaunchASM.Text = "Launch the Active Administrator Server Management Application";
            this._CheckBoxLaunchASM.UseVisualStyleBackColor = true;
            this._CheckBoxLaunchASM.CheckedChanged += new System.EventHandler(this.OnCheckBoxLaunchASMCheckedChanged);
            // 
            // AsmConfigWizardFinishDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(542, 424);
            this.Description = "The wizard is configuring your Active Administrator Server";
            this.Name = "AsmConfigWizardFinishDialog";
            this.Title = "Finish";
            this._PanelContent.ResumeLayout(false);
            this._PanelContent.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
