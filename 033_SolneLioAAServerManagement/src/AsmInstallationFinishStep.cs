/*
 * Runs the final wizard step that installs Auditing Agents and starts them. Activating the step
 * named "Finish" arms a one-shot System.Threading.Timer, so InstallAgents runs on a thread-pool
 * thread about two seconds later. That worker copies the wizard settings onto each domain
 * controller and adds one tree node per controller. It then installs agents one controller at a
 * time and, if activation was requested, starts the installed agents. Because the work runs off
 * the UI thread, every control change goes through Invoke; _CurrentNode is the state shared
 * between SetCurrentNode and the installer event handlers. Each run writes a log file that the
 * link label can open once the end state is shown.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.Server.Management.Core.ServiceInstaller;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Represents the final wizard step where the Audit Agents are installed and started on the selected domain controllers.
    /// </summary>
    public partial class AsmInstallationFinishStep : AsmInstallationWizardBase
    {
        /// <summary>
        /// Tree node of the controller now being installed; SetCurrentNode sets it on the UI
        /// thread, and the installer event handlers read it. It is null until the first
        /// SetCurrentNode call.
        /// </summary>
        private TreeNode _CurrentNode;
        /// <summary>
        /// Held in a field so the timer stays referenced until its single callback has run.
        /// </summary>
        private System.Threading.Timer _Timer;
        /// <summary>
        /// Set by GetLogFileStream at the start of each run; read by the end state and the link
        /// click.
        /// </summary>
        private string _LogFilePath;
        

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmInstallationFinishStep"/> class.
        /// </summary>
        public AsmInstallationFinishStep()
        {
            InitializeComponent();
            this.WizardContext.StepActivated += new EventHandler(OnStepActivated);
        }

        private void OnStepActivated(object sender, EventArgs e)
        {
            // Only activation of the step named Finish starts an installation run; each such
            // activation creates a new timer.
            if (WizardContext.ActiveStepName == "Finish")
            {
                this._ButtonCancel.Enabled = false;
                TimeSpan interval = new TimeSpan(0, 0, 2);
                // A due time of 2000 ms and a period of 0 make the callback run once, on a
                // thread-pool thread.
                _Timer = new System.Threading.Timer(new TimerCallback(InstallAgents), null, (int) interval.TotalMilliseconds, 0);
            }
        }

        /// <summary>
        /// Runs on the timer thread, so it adds tree nodes through Invoke, which blocks until the
        /// UI thread has added them. This way SetCurrentNode can find each node later.
        /// </summary>
        private void PerpareInstallation()
        {
            AsmInstallationWizardContext context = (AsmInstallationWizardContext)WizardContext;
            foreach (AsmComputer computer in context.DomainControllers)
            {
                // With InstallOnDomainController false, every controller gets the same agent
                // computer, context.AgentComputer. That is why the start phase deduplicates by
                // AuditAgentComputerName.
                computer.AuditAgentComputerName = context.InstallOnDomainController ? computer.ComputerName : context.AgentComputer;
                computer.AuditAgentStartupPassword = context.StartupAccountPassword;
                computer.AuditAgentStartupAccount = context.StartupAccount;
                computer.AuditAgentMonitoringEnabled = context.SAMEnabled;
                computer.InstallAction = AsmInstallationActionType.Install;
                computer.ActivateAuditAgentOnInstall = context.ActivateOnInstall;
                // SQL user name and password are copied only for SQL Server authentication;
                // Windows authentication just sets the type.
                if (!context.UseWindowAuthentication)
                {
                    computer.SqlAuthenticationType = AsmSqlAuthenticationType.SqlServer;
                    computer.SqlUserName = context.SqlUserName;
                    computer.SqlPassword = context.SqlPassword;
                }
                else
                {
                    computer.SqlAuthenticationType = AsmSqlAuthenticationType.Windows;
                }
                computer.OSVersion = AsmOsVersion.GetWindowsVersion(computer.ComputerName);
                if (computer.OSVersion.IsEmpty)
                {
                    string message = string.Format("The Auditing Agent will not be installed onto computer {0} because the operating system version information could not be obtained. This is most likely caused by either WMI being block or WMI has been disabled.", computer.ComputerName);
                    MessageBox.Show(message, AsmShell.ApplicationTitle,
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Skip makes InstallAgents pass over this controller. The node uses image 2
                    // (the Critical.bmp key) instead of image 3 (data_into.png).
                    computer.InstallAction = AsmInstallationActionType.Skip;
                    TreeNode node = new TreeNode(computer.ComputerName, 2, 2);
                    node.Tag = computer;
                    Action action = delegate()
                    {
                        this._TreeViewLog.Nodes.Add(node);
                    };
                    this.Invoke(action);
                }
                else
                {
                    TreeNode node = new TreeNode(computer.ComputerName, 3, 3);
                    node.Tag = computer;
                    Action action = delegate()
                    {
                        this._TreeViewLog.Nodes.Add(node);
                    };
                    this.Invoke(action);
                }
            }
        }

        private void OnLinkLabelViewLogLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link appears only after the run; Process.Start here opens the log file itself
            // rather than running a named program.
            if (File.Exists(this._LogFilePath))
            {
                Process.Start(_LogFilePath);
            }
        }

        /// <summary>
        /// Timer callback for the whole run. It prepares the controllers, installs on each one not
        /// marked Skip, then optionally starts the installed agents. Failures are logged per
        /// controller, so one failure does not stop the rest.
        /// </summary>
        private void InstallAgents(object state)
        {
            this.PerpareInstallation();
            // Keyed by ComputerName so each controller is collected once for the start phase.
            Dictionary<string, AsmComputer> dictionary = new Dictionary<string, AsmComputer>();
            // These lists make sure each agent computer's agent and advanced agent are started at
            // most once, even when several controllers share it.
            List<string> startedAgents = new List<string>();
            List<string> startedAdvancedAgents = new List<string>();

            AsmInstallationWizardContext context = (AsmInstallationWizardContext)this.WizardContext;
            // Installer logging is enabled for the whole run; it is reset in the finally block.
            AsmAuditAgentInstallerServiceBase.LoggingEnabled = true;
            this.SetUIStartState();
            StreamWriter logFileStream = this.GetLogFileStream(context);
            logFileStream.WriteLine("**Audit Agent Installation log **");
            logFileStream.WriteLine("");
            // The finally block restores the UI, closes the log and turns installer logging off
            // whether or not an exception escapes the loops.
            try
            {
                foreach (AsmComputer computer in context.DomainControllers)
                {
                    try
                    {
                        // The continue still runs the inner finally, so skipped controllers also
                        // advance the progress bar. The bar therefore reaches Maximum, which
                        // equals DomainControllers.Count.
                        if (computer.InstallAction == AsmInstallationActionType.Skip)
                        {
                            continue;
                        }
                        // Must come before Install so that the step and completion events annotate
                        // this controller's node.
                        this.SetCurrentNode(computer);
                        this.UpdateStatusLabel(string.Format("Installing Auditing Agent on {0}...", computer.AuditAgentComputerName));
                        logFileStream.WriteLine("**");
                        logFileStream.WriteLine(string.Format("**Begin Installation of Auditing Agent(s) on {0}**", computer.AuditAgentComputerName));
                        logFileStream.WriteLine("**");
                        // The service writes into the same log stream; its events update the tree
                        // through the handlers below.
                        AsmInstallAgentService service = new AsmInstallAgentService(computer, logFileStream);
                        service.InstallationStep += new EventHandler<SolneLio.AA.Server.Management.Core.ServiceInstaller.AsmServiceInstallationEventArgs>(this.OnInstallationStep);
                        service.InstallationCompleted += new EventHandler<AsmServiceInstallationEventArgs>(this.OnInstallationCompleted);
                        service.Install();
                        // Each controller is collected once; an agent on a shared agent computer
                        // is still started only once later.
                        if (!dictionary.ContainsKey(computer.ComputerName))
                        {
                            dictionary.Add(computer.ComputerName, computer);
                        }
                    }
                    catch (Exception exception)
                    {
                        // The exception goes to the instrumentation log only, not to the run log
                        // file or the tree.
                        AsmInstrumentation.WriteLogEntry(string.Format("{0} {1}", exception.Message, exception.StackTrace));
                    }
                    finally
                    {
                        this.PerformProgressBarStep();
                    }
                }
                // Only computers whose Install call returned normally are in the dictionary; an
                // exception from Install skips the add, is logged, and the loop goes on with the
                // next controller after the progress step.
                if (((AsmInstallationWizardContext)this.WizardContext).ActivateOnInstall)
                {
                    this.UpdateStatusLabel("Starting Auditing Agent(s)...");
                    foreach (AsmComputer computer2 in dictionary.Values)
                    {
                        try
                        {
                            // Example: three controllers sharing agent computer X, all installed.
                            // The first starts X and records it, and the next two skip the start.
                            if (computer2.IsAuditAgentInstalled && !startedAgents.Contains(computer2.AuditAgentComputerName))
                            {
                                startedAgents.Add(computer2.AuditAgentComputerName);
                                AsmAgentServiceUtility.StartAuditAgent(computer2.AuditAgentComputerName);
                            }
                            try
                            {
                                // An advanced agent on the controller itself takes precedence.
                                // Otherwise the agent computer is checked, once per agent computer
                                // through startedAdvancedAgents.
                                if (AsmAgentServiceUtility.IsAdvancedAuditAgentInstalled(computer2.ComputerName))
                                {
                                    try
                                    {
                                        AsmAgentServiceUtility.StartAdvancedAuditAgent(computer2.ComputerName);
                                    }
                                    catch (Exception exception)
                                    {
                                        // A failed start is logged and shown in a message box, and
                                        // the loop moves on to the next computer.
                                        AsmInstrumentation.WriteLogEntry(exception.Message);
                        
                                        System.Windows.Forms.MessageBox.Show(exception.Message, AsmShell.ApplicationTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                    }
                                }
                                else if (!startedAdvancedAgents.Contains(computer2.AuditAgentComputerName) && AsmAgentServiceUtility.IsAdvancedAuditAgentInstalled(computer2.AuditAgentComputerName))
                                {
                                    startedAdvancedAgents.Add(computer2.AuditAgentComputerName);
                                    try
                                    {
                                        AsmAgentServiceUtility.StartAdvancedAuditAgent(computer2.AuditAgentComputerName);
                                    }
                                    catch(Exception exception)
                                    {
                                        AsmInstrumentation.WriteLogEntry(exception.Message);
                                        
                                        System.Windows.Forms.MessageBox.Show(exception.Message, AsmShell.ApplicationTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                    }
                                }
                            }
                            catch (Exception exception)
                            {
                                 AsmInstrumentation.WriteLogEntry(string.Format("{0} {1}", exception.Message, exception.StackTrace));
                            }
                        }
                        catch (Exception exception)
                        {
                            AsmInstrumentation.WriteLogEntry(exception.Message);
                                        
                            System.Windows.Forms.MessageBox.Show(exception.Message, AsmShell.ApplicationTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        }
                    }
                }
            }
            finally
            {
                // Runs before the stream is closed. The log file already exists because the
                // StreamWriter constructor creates it, so the view-log link becomes visible.
                this.SetUIEndState();
                logFileStream.Flush();
                logFileStream.Close();
                AsmAuditAgentInstallerServiceBase.LoggingEnabled = false;
            }
        }

        private StreamWriter GetLogFileStream(AsmInstallationWizardContext context)
        {
            // Uses the first controller's domain, so the list must not be empty. The hh format is
            // a 12-hour clock and s is unpadded, so names from morning and afternoon runs can
            // collide.
            string name = string.Format("AuditAgentInstall.{0}.{1}.log", context.DomainControllers[0].DomainName, DateTime.Now.ToString("dd.M.yyyy-hh.mm.s"));
            // Logs go to a Logging folder under the application base directory, which is created
            // on first use.
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logging");
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            this._LogFilePath = string.Format(@"{0}\{1}", path, name);
            // The StreamWriter constructor creates the file or overwrites an existing one with the
            // same name.
            return new StreamWriter(_LogFilePath);
        }

        private void OnInstallationStep(object sender, AsmServiceInstallationEventArgs e)
        {
            // Marshalled to the UI thread, and it relies on _CurrentNode having been set by
            // SetCurrentNode.
            EventHandler method = delegate(object o, EventArgs e1)
            {
                int imageIndex = 0;
                // Icon choice for each step: success without a warning gets 1 (Information); a
                // failure gets 2 and marks the parent node critical; success with a warning gets 4
                // and marks the parent node with the warning icon.
                if ((e.Successful) && (!e.HasWarning))
                {
                    imageIndex = 1;
                }
                else if (!e.Successful)
                {
                    imageIndex = 2;
                    this._CurrentNode.SelectedImageIndex = 2;
                    this._CurrentNode.ImageIndex = 2;
                }
                else
                {
                    imageIndex = 4;
                    this._CurrentNode.ImageIndex = 4;
                    this._CurrentNode.SelectedImageIndex = 4;
                }
                this._CurrentNode.Expand();
                // The child text names the agent computer, e.g. "[X] description", which matters
                // when the agent runs on a computer other than the controller.
                TreeNode node = new TreeNode(string.Format("[{0}] {1}", e.Computer.AuditAgentComputerName, e.Description), imageIndex, imageIndex);
                this._CurrentNode.Nodes.Add(node);
                _TreeViewLog.SelectedNode = node;
            };
            this.Invoke(method);
        }

        private void OnInstallationCompleted(object sender, AsmServiceInstallationEventArgs e)
        {
            EventHandler method = delegate(object o, EventArgs e1)
            {
                if (_CurrentNode != null)
                {
                    // Success resets the node to image 0 and replaces any warning icon 4 set by
                    // earlier steps. Failure marks it 2 and appends the reason to its text.
                    if (e.Successful)
                    {
                        _CurrentNode.ImageIndex = 0;
                        _CurrentNode.SelectedImageIndex = 0;
                    }
                    else
                    {
                        _CurrentNode.ImageIndex = 2;
                        _CurrentNode.SelectedImageIndex = 2;
                        _CurrentNode.Text += String.Format(" ({0})", e.Description);
                    }
                }
            };
            this.Invoke(method);
        }

        private void SetCurrentNode(AsmComputer computer)
        {
            EventHandler method = delegate(object o, EventArgs e1)
            {
                // Matches by the AsmComputer stored in Tag. If no node matches, _CurrentNode keeps
                // its previous value.
                foreach (TreeNode node in _TreeViewLog.Nodes)
                {
                    AsmComputer tag = node.Tag as AsmComputer;
                    if (computer.Equals(tag))
                    {
                        _CurrentNode = node;
                        break;
                    }
                }
                // Collapses earlier controllers so that only the current node is expanded by the
                // step handler.
                _TreeViewLog.CollapseAll();
            };
            this.Invoke(method);
        }

        private void SetUIEndState()
        {
            EventHandler method = delegate(object o, EventArgs e1)
            {
                bool isAuditAgentInstalled = true;
                AsmInstallationWizardContext context = (AsmInstallationWizardContext)this.WizardContext;
                // Every controller must report an installed agent. A controller marked Skip during
                // preparation therefore also produces the failure message.
                foreach (AsmComputer computer in context.DomainControllers)
                {
                    if (!computer.IsAuditAgentInstalled)
                    {
                        isAuditAgentInstalled = false;
                        break;
                    }
                }
                if (!isAuditAgentInstalled)
                {
                    string message = "The Audit Agent failed to install on the target computer. Please check the log file for more information.";
                    MessageBox.Show(message, AsmShell.ApplicationTitle,
                         MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // Only nodes showing the critical icon are expanded, so the failed
                    // controllers' steps are visible.
                    foreach (TreeNode node in _TreeViewLog.Nodes)
                    {
                         if (node.ImageIndex == 2)
                          node.Expand();
                    }
                }
                else
                {
                    this._TreeViewLog.CollapseAll();
                }
                this._LabelProgress.Text = isAuditAgentInstalled ? "All Audit Agent(s) were successfully installed." : "One or more of the Audit Agent(s) failed to be install.";
                if (File.Exists(_LogFilePath))
                {
                    this._LinkLabelViewLog.Visible = true;
                }
                this.SetFinish();
                // The exit code is set to 0 whether or not every agent was installed.
                WizardContext.ExitCode = 0;
            };
            this.Invoke(method);
        }

        private void UpdateStatusLabel(string text)
        {
            EventHandler method = delegate(object o, EventArgs e1)
            {
                this._LabelProgress.Text = text;
            };
            this.Invoke(method);
        }

        private void PerformProgressBarStep()
        {
            EventHandler method = delegate(object o1, EventArgs e1)
            {
                this._ProgressBar.PerformStep();
            };
            this.Invoke(method);
        }

        private void SetUIStartState()
        {
            EventHandler method = delegate(object o1, EventArgs e1)
            {
                AsmInstallationWizardContext context = (AsmInstallationWizardContext)this.WizardContext;
                this._ProgressBar.Visible = true;
                // One step per controller, skipped ones included; InstallAgents performs exactly
                // one step per controller in its inner finally.
                this._ProgressBar.Maximum = context.DomainControllers.Count;
                this._ButtonFinish.Enabled = false;
            };
            this.Invoke(method);
        }
    }
}
