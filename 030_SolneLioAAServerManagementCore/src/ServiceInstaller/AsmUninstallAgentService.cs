using System;
using System.Windows.Forms;
using System.IO;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.Server.Management.Core.ServiceInstaller
{
    /// <summary>
    /// Service to manipulate audit agent install providers to uninstall clients.
    /// </summary>
    public class AsmUninstallAgentService : AsmAuditAgentInstallerServiceBase
    {
        #region regionInitializers

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmUninstallAgentService"/> class.
        /// </summary>
        /// <param name="computer">The AsmComputer instance.</param>
        public AsmUninstallAgentService(AsmComputer computer, TextWriter logFile)
            : base(computer, new AsmAuditAgentInstallProvider(computer), new AsmAdvancedAuditAgentInstallProvider(computer), logFile)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmUninstallAgentService"/> class.
        /// </summary>
        /// <param name="computer">The asm computer.</param>
        /// <param name="auditAgentInstaller">The audit agent installer.</param>
        /// <param name="advancedAuditAgentInstaller">The advanced audit agent installer.</param>
        public AsmUninstallAgentService(AsmComputer computer, IAsmAuditAgentInstallProvider auditAgentInstaller, IAsmAdvancedAuditAgentInstallProvider advancedAuditAgentInstaller, TextWriter logFile)
            : base(computer, auditAgentInstaller, advancedAuditAgentInstaller, logFile)
        {

        }
        #endregion regionInitializers

        #region regionPublicMethods
        /// <summary>
        /// Uninstalls both Audit Agent and the Advanced Audit Agent.
        /// </summary>
        /// <remarks>This method will also remove the computer from the database since it is 
        /// being removed from Active Administrator.</remarks>
        public void UninstallAll()
        {
            // Always remove the computer regardless of the state of the service.
            this.RemoveComputerFromDatabase();
            // The database record is removed before this try, so the catch and Rollback must
            // restore it if the user declines to continue.
            try
            {
                // Check if Windows 2008 change tracking should be removed.
                if (Computer.OSVersion.Version != null && Computer.OSVersion.Version.StartsWith("6.0.", StringComparison.Ordinal) && AsmServerConfiguration.Current.RemoveWin2008ChangeTracking)
                {
                    // A failure to disable change tracking shows a message box but does not stop
                    // the agent removal that follows.
                    Configuration.AsmResults results = AsmComputer.DisableWindows2008ChangeTracking(Computer.ComputerName);
                    if (!results.Successful)
                        MessageBox.Show(string.Format("An error occurred while attempting to disable change tracking. {0}", results.Message), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // The advanced agent is removed before the audit agent; any exception from either
                // skips the flag update below.
                this.UninstallAdvancedAgent();
                this.UninstallAuditAgent();
                Computer.IsAuditAgentInstalled = false;

                if (string.IsNullOrEmpty(this.Computer.ADVersion) == true)
                {
                    this.Computer.ADVersion = AsmUtility.GetADVersion(this.Computer.ComputerName);
                }
            }
            catch (Exception exp)
            {
                // Asks the user whether to keep the database removal despite the error; Yes clears
                // the installed flag, No restores the record through Rollback.
                string msg = string.Format("The Service Agent computer {0} could not be contacted because of the following error: {1}. Do you still want to remove the Service Agent computer from the database? If you choose yes, the agent will be removed; however, the Service Agent will need to be uninstall manually from the Agent Computer.", this.Computer.AuditAgentComputerName, exp.Message);
                AsmInstrumentation.TraceException(exp);
                if (MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    Computer.IsAuditAgentInstalled = false;
                }
                else
                {
                    this.Rollback();
                }
            }
        }

        /// <summary>
        /// Uninstalls the Advanced Audit Agent.
        /// </summary>
        public void UninstallAdvancedAgent()
        {
            // Be sure that we have access before continuing
            if(AsmAgentServiceUtility.IsAdvancedAuditAgentInstalled(Computer.ComputerName))
            {
                // The setup service is needed only for the removal and is taken off again in the
                // finally block whether or not RemoveAdvancedAuditAgent succeeds.
                try
                {
                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Installing Agent Setup service."));
                    this.AdvancedAgentProvider.InstallAgentSetupService(this.Computer.ComputerName);
                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Agent Setup service installed successfully."));

                    this.RemoveAdvancedAuditAgent();
                }
                finally
                {
                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Uninstalling Agent Setup service."));
                    this.AdvancedAgentProvider.UninstallAgentSetupService(this.Computer.ComputerName);
                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Agent Setup service uninstall successfully."));
                }
            }
            else if(AsmAgentServiceUtility.IsAdvancedAuditAgentInstalled(Computer.AuditAgentComputerName))
            {
                // Same sequence as above, but on the audit agent computer, used only when the
                // advanced agent was not found under ComputerName.
                try
                {
                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Installing Agent Setup service."));
                    this.AdvancedAgentProvider.InstallAgentSetupService(this.Computer.AuditAgentComputerName);
                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Agent Setup service installed successfully."));

                    this.RemoveAdvancedAuditAgent();
                }
                finally
                {
                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Uninstalling Agent Setup service."));
                    this.AdvancedAgentProvider.UninstallAgentSetupService(this.Computer.AuditAgentComputerName);
                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Agent Setup service uninstall successfully."));
                }
            }
        }

        /// <summary>
        /// Performs the rollback of the computer record.
        /// </summary>
        public void Rollback()
        {
            // The record is written back only if it was actually removed, so a failed removal is
            // not followed by a second write.
            if (this.RemovedComputerFromDatabase == true)
            {
                AsmComputer.UpdateComputer(this.Computer);
            }
            // Set unconditionally, so after a rollback the computer is always treated as still
            // having its audit agent.
            this.Computer.IsAuditAgentInstalled = true;
        }
        #endregion regionPublicMethods
    }
}
