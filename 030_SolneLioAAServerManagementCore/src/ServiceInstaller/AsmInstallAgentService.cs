/*
 * Installs the audit agent on one computer and, where the OS supports it, the advanced audit
 * agent. The providers and shared state (Computer, AdvancedAgentProvider,
 * AuditAgentInstallSuccessfully) come from the base class. Install branches on the computer's
 * InstallAction: Install runs the agent installs, optional change tracking and the database
 * record, while Update only refreshes agent configuration. Progress is reported through
 * OnInstallationStep and the final result through OnInstallationCompleted, and an exception
 * triggers Rollback before a failure is reported.
 */
using System;
using System.IO;
using System.DirectoryServices.ActiveDirectory;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.Server.Management.Core.ServiceInstaller
{
    /// <summary>
    /// Service to manipulate audit agent install providers to install clients.
    /// </summary>
    public class AsmInstallAgentService : AsmAuditAgentInstallerServiceBase
    {
        #region regionInitializers

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmInstallAgentService"/> class.
        /// </summary>
        /// <param name="computer">The asm computer.</param>
        public AsmInstallAgentService(AsmComputer computer, TextWriter logFile)
            : base(computer, new AsmAuditAgentInstallProvider(computer), new AsmAdvancedAuditAgentInstallProvider(computer), logFile)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmInstallAgentService"/> class.
        /// </summary>
        /// <param name="computer">The asm computer.</param>
        /// <param name="auditAgentInstaller">The audit agent installer.</param>
        /// <param name="advancedAuditAgentInstaller">The advanced audit agent installer.</param>
        public AsmInstallAgentService(AsmComputer computer, IAsmAuditAgentInstallProvider auditAgentInstaller, IAsmAdvancedAuditAgentInstallProvider advancedAuditAgentInstaller, TextWriter logFile)
            : base(computer, auditAgentInstaller, advancedAuditAgentInstaller, logFile)
        {

        }
        #endregion regionInitializers

        #region regionPublicMethods

        /// <summary>
        /// Install components
        /// </summary>
        public void Install()
        {
            // Any exception from either branch is traced, rolled back and reported as a failed
            // completion rather than thrown to the caller.
            try
            {
                // Action values other than Install and Update do no work but still report success
                // at the end.
                if (Computer.InstallAction == AsmInstallationActionType.Install)
                {
                    //Install audit agent
                    InstallAuditAgent();

                    //Install advanced audit agent if it is successfully
                    if (this.AuditAgentInstallSuccessfully == true)
                    {
                        // The AD version is looked up only when it is empty, so a value already on
                        // the computer is kept, and it is set before IsAdvancedAuditAgentSupportOs
                        // receives the computer.
                        if (string.IsNullOrEmpty(this.Computer.ADVersion) == true)
                        {
                            this.Computer.ADVersion = AsmUtility.GetADVersion(this.Computer.ComputerName);
                        }

                        if (AsmAgentServiceUtility.IsAdvancedAuditAgentSupportOs(this.Computer) == true)
                        {
                            // When another LSA service is detected, the advanced agent is skipped
                            // and only a log entry is written; the audit agent install is kept.
                            if (this.AdvancedAgentProvider.IsOtherLSAServiceInstalled() == false)
                            {
                                // The Agent Setup service is only needed during the advanced
                                // install. The finally block removes it whether that install
                                // succeeds or throws, and an exception still reaches the outer
                                // catch and Rollback.
                                try
                                {
                                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Installing Agent Setup service."));
                                    this.AdvancedAgentProvider.InstallAgentSetupService(this.Computer.ComputerName);
                                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Agent Setup service installed successfully."));
                                    this.InstallAdvancedAuditAgent();
                                }
                                finally
                                {
                                    // If this uninstall throws, its exception replaces any
                                    // exception raised in the try block.
                                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Uninstalling Agent Setup service."));
                                    this.AdvancedAgentProvider.UninstallAgentSetupService(this.Computer.ComputerName);
                                    this.OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, "Agent Setup service uninstall successfully."));
                                }
                            }
                            else
                            {
                                string msg = string.Format("Active Administrator has detected that you have auditing agents for auditing Active Directory events on {0} from Quest/Netpro ChangeAuditor or InTrust. These auditing agents conflict with Active Administrator’s Advanced Auditing. For this reason, Active Administrator Advanced Auditing will not be installed on {0}. Please remove all other Active Directory monitoring agents from {0} before attempting to reinstall Active Administrator Advanced Auditing.", Computer.ComputerName);
                                LogInstallAction(msg);
                            }
                        }
                    }

                    // Enable Windows 2008 change tracking if the OS is Windows 2008. 
                    if (Computer.OSVersion.Version != null && Computer.OSVersion.Version.StartsWith("6.0.", StringComparison.Ordinal) // Windows 2008
                        && AsmServerConfiguration.Current.EnableAdvancedAuditingFor2008) // And change tracking support
                    {
                        // This step runs for every computer whose OS version starts with "6.0."
                        // when the server setting allows it, even if the audit agent failed. A
                        // failure here is only logged and does not stop the install.
                        Configuration.AsmResults results = AsmComputer.EnableWindows2008ChangeTracking(Computer.ComputerName);
                        if (!results.Successful)
                            LogInstallAction(string.Format("[{0}][{1}][Error] Failed to enable Windows 2008 change tracking. {2}", Computer.ComputerName, DateTime.Now, results.Message));
                        else
                            LogInstallAction(string.Format("[{0}][{1}][Info] Windows 2008 Changed Tracking enabled successfully.", Computer.ComputerName, DateTime.Now));
                    }

                    //Add computer record in database
                    if (this.AuditAgentInstallSuccessfully == true)
                    {
                        // The record is added only after a successful audit agent install,
                        // whatever the advanced agent outcome was.
                        AddComputerToDatabase();
                    }
                }
                else if (Computer.InstallAction == AsmInstallationActionType.Update)
                {
                    UpdateAuditAgentConfiguration();
                }

                // This is also reached when the advanced agent was skipped for a conflict or an
                // unsupported OS, so success here does not mean both agents are installed.
                this.OnInstallationCompleted(new AsmServiceInstallationEventArgs(this.Computer, true, "Installation completed successfully"));
            }
            catch (Exception exp)
            {
                AsmInstrumentation.TraceException(exp);
                // Rollback runs before the failure event, so handlers see the state Rollback
                // leaves behind.
                this.Rollback();
                this.OnInstallationCompleted(new AsmServiceInstallationEventArgs(this.Computer, false, string.Format("Installation failed. {0}", exp.Message)));
            }
        }

        /// <summary>
        /// Performs the rollback.
        /// </summary>
        public void Rollback()
        {
            // Only computers being added are rolled back; in other configuration modes the
            // computer is left as it is.
            if (this.Computer.ConfigurationMode == AsmAgentConfigurationMode.Add)
            {
                // Agent removal depends on the server setting, but the install flags below are
                // cleared in Add mode either way.
                if (AsmServerConfiguration.Current.DoAgentRollback == true)
                {
                    this.PerformAuditAgentRollback();
                }

                //Set install status as false, so that on rollback it should not create the computer record with RemoveComputerFromDatabase method.
                this.Computer.IsAuditAgentInstalled = false;
                this.Computer.IsAdvancedAuditAgentInstalled = false;
            }
        }
        #endregion regionPublicMethods
    }
}
