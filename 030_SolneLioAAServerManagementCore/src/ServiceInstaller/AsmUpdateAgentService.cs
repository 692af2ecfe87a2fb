using System;
using System.IO;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.Server.Management.Core.ServiceInstaller
{
    /// <summary>
    /// Service to manipulate audit agent install providers to update audi tclients.
    /// </summary>
    public class AsmUpdateAgentService : AsmAuditAgentInstallerServiceBase
    {
        #region regionInitializers

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmUpdateAgentService"/> class.
        /// </summary>
        /// <param name="computer">The asm computer.</param>
        public AsmUpdateAgentService(AsmComputer computer, TextWriter logFile)
            : base(computer, new AsmAuditAgentInstallProvider(computer), new AsmAdvancedAuditAgentInstallProvider(computer), logFile)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmUpdateAgentService"/> class.
        /// </summary>
        /// <param name="computer">The asm computer.</param>
        /// <param name="auditAgentInstaller">The audit agent installer.</param>
        /// <param name="advancedAuditAgentInstaller">The advanced audit agent installer.</param>
        public AsmUpdateAgentService(AsmComputer computer, IAsmAuditAgentInstallProvider auditAgentInstaller, IAsmAdvancedAuditAgentInstallProvider advancedAuditAgentInstaller, TextWriter logFile)
            : base(computer, auditAgentInstaller, advancedAuditAgentInstaller, logFile)
        {

        }
        #endregion regionInitializers

        #region regionPublicMethods

        /// <summary>
        /// Update components
        /// </summary>
        public void Update()
        {
            //Update audit agent
            UpdateAuditAgent();

            //If the OS supports it, update advanced audit agent
            if (AsmAgentServiceUtility.IsAdvancedAuditAgentSupportOs(this.Computer) == true)
            {
                // A conflicting agent blocks only the advanced agent update; the audit agent
                // update already done above is kept.
                if (this.AdvancedAgentProvider.IsOtherLSAServiceInstalled() == false)
                {
                    // The update is not wrapped in try/catch, so any exception from the updates
                    // goes straight to the caller and no rollback is done here.
                    this.UpdateAdvancedAuditAgent();
                }
                else
                {
                    string msg = string.Format("Active Administrator has detected that you have auditing agents for auditing Active Directory events on {0} from Quest/Netpro ChangeAuditor or InTrust. These auditing agents conflict with Active Administrator’s Advanced Auditing. For this reason, Active Administrator Advanced Auditing will not be installed on {0}. Please remove all other Active Directory monitoring agents from {0} before attempting to reinstall Active Administrator Advanced Auditing.", Computer.ComputerName);
                    LogInstallAction(msg);
                }
            }

            // Enable Windows 2008 change tracking if the OS is Windows 2008. 
            if(Computer.OSVersion.Version != null && Computer.OSVersion.Version.StartsWith("6.0.", StringComparison.Ordinal) // Windows 2008
                && AsmServerConfiguration.Current.EnableAdvancedAuditingFor2008) // And change tracking support
            {
                // Same change tracking step as install; it runs whether or not the advanced agent
                // was updated, and a failure is only logged.
                Configuration.AsmResults results = AsmComputer.EnableWindows2008ChangeTracking(Computer.ComputerName);
                if (!results.Successful)
                    LogInstallAction(string.Format("[{0}][{1}][Error] Failed to enable Windows 2008 change tracking. {2}", Computer.ComputerName, DateTime.Now, results.Message));
                else
                    LogInstallAction(string.Format("[{0}][{1}][Info] Windows 2008 Changed Tracking enabled successfully.", Computer.ComputerName, DateTime.Now));
            }
        }
        #endregion regionPublicMethods
    }
}
