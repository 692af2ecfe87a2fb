using System;
using System.IO;
using System.Linq;
using System.Text;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.Server.Management.Core.ServiceInstaller
{
    /// <summary>
    /// The steps shared by the install, update and uninstall services of the audit agent
    /// (SLAgentSvc on the agent computer) and the advanced audit agent (AAAuditorSvc on the domain
    /// controller). Each step is reported through InstallationStep and written to the log file
    /// while LoggingEnabled is set.
    /// </summary>
    public abstract class AsmAuditAgentInstallerServiceBase
    {
        private const string ADVANCED_AGENT_INSTALL_LOG = "AdvancedAgentInstall.log";

        private TextWriter _LogFile;
        private bool _AuditAgentServiceCreated;
        private bool _AdvancedAuditAgentInstalled;

        protected AsmAuditAgentInstallerServiceBase(AsmComputer computer, IAsmAuditAgentInstallProvider auditAgentInstaller, IAsmAdvancedAuditAgentInstallProvider advancedAuditAgentInstaller, TextWriter logFile)
        {
            this.Computer = computer;
            this.AuditAgentProvider = auditAgentInstaller;
            this.AdvancedAgentProvider = advancedAuditAgentInstaller;
            this._LogFile = logFile;
        }

        #region Properties

        /// <summary>
        /// Turns the writing of install steps to the log file on or off for every installer.
        /// </summary>
        public static bool LoggingEnabled { get; set; }

        public AsmComputer Computer { get; private set; }

        protected IAsmAuditAgentInstallProvider AuditAgentProvider { get; private set; }

        protected IAsmAdvancedAuditAgentInstallProvider AdvancedAgentProvider { get; private set; }

        public bool AuditAgentInstallSuccessfully { get; protected set; }

        public bool RemovedComputerFromDatabase { get; protected set; }

        private string AuditAgentDirectory
        {
            get { return string.Format(AsmAgentServiceUtility.AUDIT_AGENT_EXE_DIR, Computer.AuditAgentComputerName); }
        }

        private string AdvancedAuditAgentDirectory
        {
            get { return string.Format(AsmAgentServiceUtility.ADVANCED_AUDIT_AGENT_EXE_DIR, Computer.ComputerName); }
        }

        private bool Is64Bit
        {
            get { return Computer.OSVersion != null && Computer.OSVersion.Architecture == AAOSArchitecture.OS64Bit; }
        }

        #endregion

        #region Events

        public event EventHandler<AsmServiceInstallationEventArgs> InstallationStep;

        public event EventHandler<AsmServiceInstallationEventArgs> InstallationCompleted;

        protected void OnInstallationStep(AsmServiceInstallationEventArgs e)
        {
            LogStep(e);
            if (InstallationStep != null)
            {
                InstallationStep(this, e);
            }
        }

        protected void OnInstallationCompleted(AsmServiceInstallationEventArgs e)
        {
            LogStep(e);
            if (InstallationCompleted != null)
            {
                InstallationCompleted(this, e);
            }
        }

        #endregion

        #region Logging

        protected void LogInstallAction(string message)
        {
            if (LoggingEnabled && _LogFile != null)
            {
                _LogFile.WriteLine(message);
            }
        }

        private void LogStep(AsmServiceInstallationEventArgs e)
        {
            string level = !e.Successful ? "Error" : (e.HasWarning ? "Warning" : "Info");
            LogInstallAction(string.Format("[{0}][{1}][{2}] {3}", Computer.ComputerName, DateTime.Now, level, e.Description));
        }

        private void Step(string description)
        {
            OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, true, description));
        }

        #endregion

        #region Audit agent

        /// <summary>
        /// Copies the agent from the package to the agent computer, writes its AA.ini, creates the
        /// service unless it is there already (an agent computer can serve several domain
        /// controllers), sets its account and adds the audit entry to the directory's SACL.
        /// </summary>
        protected void InstallAuditAgent()
        {
            bool alreadyInstalled = AuditAgentProvider.IsAuditAgentInstalled();
            AsmAgentServiceStatus previousStatus = AsmAgentServiceStatus.None;

            Step("Copying audit agent files.");
            if (alreadyInstalled)
            {
                previousStatus = AuditAgentProvider.StopAuditAgent();
            }
            CopyAuditAgentFiles();
            WriteAuditAgentConfiguration();
            Step("Audit agent files copied successfully.");

            if (!alreadyInstalled)
            {
                Step("Installing audit agent service.");
                AuditAgentProvider.InstallAuditAgent();
                _AuditAgentServiceCreated = true;
                Step("Audit agent service installed successfully.");
            }

            SetAuditAgentStartupAccount();

            Step("Adding the audit entry to the directory's SACL.");
            AuditAgentProvider.AddAuditAgentACEToSACL();

            // An agent that was running for other domain controllers is started again.
            if (WasRunning(previousStatus))
            {
                AuditAgentProvider.StartAuditAgent();
            }

            Computer.IsAuditAgentInstalled = true;
            Computer.AuditAgentVersion = AuditAgentProvider.GetAuditAgentVersionNumber();
            AuditAgentInstallSuccessfully = true;
            Step("Audit agent installed successfully.");
        }

        /// <summary>
        /// Replaces the agent's files with those of the package and starts it again if it was
        /// running.
        /// </summary>
        protected void UpdateAuditAgent()
        {
            Step("Updating audit agent.");
            AsmAgentServiceStatus previousStatus = AuditAgentProvider.StopAuditAgent();
            CopyAuditAgentFiles();
            if (WasRunning(previousStatus))
            {
                AuditAgentProvider.StartAuditAgent();
            }
            Computer.AuditAgentVersion = AuditAgentProvider.GetAuditAgentVersionNumber();
            Step("Audit agent updated successfully.");
        }

        /// <summary>
        /// Applies a changed startup account or SQL login to an installed agent and saves the
        /// computer.
        /// </summary>
        protected void UpdateAuditAgentConfiguration()
        {
            if (Computer.UpdateAuditAgentStartupAccount || Computer.UpdateAuditAgentSqlAccount)
            {
                AsmAgentServiceStatus previousStatus = AuditAgentProvider.StopAuditAgent();

                if (Computer.UpdateAuditAgentStartupAccount)
                {
                    SetAuditAgentStartupAccount();
                }

                if (Computer.UpdateAuditAgentSqlAccount)
                {
                    Step("Updating audit agent configuration.");
                    WriteAuditAgentConfiguration();
                    Step("Audit agent configuration updated successfully.");
                }

                if (WasRunning(previousStatus))
                {
                    AuditAgentProvider.StartAuditAgent();
                }
            }

            AddComputerToDatabase();
        }

        /// <summary>
        /// Removes the agent from the agent computer unless other domain controllers still report
        /// to it.
        /// </summary>
        protected void UninstallAuditAgent()
        {
            if (AsmComputer.GetAgentDomainControllers(Computer.AuditAgentComputerName).Any(c => !c.Equals(Computer)))
            {
                LogInstallAction(string.Format("[{0}][{1}][Info] The audit agent on {2} still serves other domain controllers and is kept.", Computer.ComputerName, DateTime.Now, Computer.AuditAgentComputerName));
                return;
            }

            Step("Removing audit agent.");
            if (AuditAgentProvider.IsAuditAgentInstalled())
            {
                AuditAgentProvider.StopAuditAgent();
                AuditAgentProvider.UninstallAgent();
            }

            if (AuditAgentProvider.DirectoryExist(AuditAgentDirectory))
            {
                AuditAgentProvider.RemoveAuditAgentDirectory(AuditAgentDirectory);
            }
            Step("Audit agent removed successfully.");
        }

        protected void AddComputerToDatabase()
        {
            Step("Adding computer to the database.");
            AuditAgentProvider.AddComputerToDatabase();
            Step("Computer added to the database successfully.");
        }

        protected void RemoveComputerFromDatabase()
        {
            AuditAgentProvider.DeleteComputer();
            RemovedComputerFromDatabase = true;
        }

        /// <summary>
        /// Undoes what this installer created: the advanced agent and the agent service with its
        /// files. Failures are logged, since this runs while an install failure is handled.
        /// </summary>
        protected void PerformAuditAgentRollback()
        {
            try
            {
                Step("Rolling back the installation.");

                if (_AdvancedAuditAgentInstalled)
                {
                    AdvancedAgentProvider.InstallAgentSetupService(Computer.ComputerName);
                    try
                    {
                        RemoveAdvancedAuditAgent();
                    }
                    finally
                    {
                        AdvancedAgentProvider.UninstallAgentSetupService(Computer.ComputerName);
                    }
                }

                if (_AuditAgentServiceCreated)
                {
                    AuditAgentProvider.StopAuditAgent();
                    AuditAgentProvider.UninstallAgent();
                    if (AuditAgentProvider.DirectoryExist(AuditAgentDirectory))
                    {
                        AuditAgentProvider.RemoveAuditAgentDirectory(AuditAgentDirectory);
                    }
                }

                Step("Installation rolled back.");
            }
            catch (Exception ex)
            {
                AsmInstrumentation.TraceException(ex);
                OnInstallationStep(new AsmServiceInstallationEventArgs(this.Computer, false, string.Format("Rollback failed. {0}", ex.Message)));
            }
        }

        private void SetAuditAgentStartupAccount()
        {
            if (string.IsNullOrEmpty(Computer.AuditAgentStartupAccount))
                return;

            Step("Setting audit agent startup account.");
            AuditAgentProvider.SetAuditAgentStartupAccount();
            AuditAgentProvider.SetAuditAgentAccountLogonAsServiceRights();
            Step("Audit agent startup account set successfully.");
        }

        /// <summary>
        /// Unpacks the agent package (ActiveAdminAuditAgents.cab beside the program) to a temporary
        /// folder and copies its AuditAgent files to \\agent\Admin$\SLAgent.
        /// </summary>
        private void CopyAuditAgentFiles()
        {
            string tempPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                AuditAgentProvider.ExtractCabFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AsmAgentServiceUtility.AUDIT_AGENT_CAB_FILE), tempPath);

                if (!AuditAgentProvider.DirectoryExist(AuditAgentDirectory))
                {
                    AuditAgentProvider.CreateDirectory(AuditAgentDirectory);
                }

                foreach (FileInfo file in AuditAgentProvider.GetAgentRuntimeFiles(Path.Combine(tempPath, AsmAgentServiceUtility.AUDIT_AGENT_CAB_FOLDER)))
                {
                    file.CopyTo(Path.Combine(AuditAgentDirectory, file.Name), true);
                }
            }
            finally
            {
                if (AuditAgentProvider.DirectoryExist(tempPath))
                {
                    AuditAgentProvider.DeleteDirectory(tempPath);
                }
            }
        }

        /// <summary>
        /// Writes AA.ini: the database server (String1), database (String2) and login (String3,
        /// "SQL:name" for a SQL login, else the Windows account the agent runs as), with the SQL
        /// password in String4, each encrypted. The leading byte order mark lets the Unicode file
        /// be read by GetPrivateProfileString.
        /// </summary>
        private void WriteAuditAgentConfiguration()
        {
            string path = Path.Combine(AuditAgentDirectory, AsmAgentServiceUtility.AUDIT_AGENT_CONFIG_FILE_NAME);

            StringBuilder sb = new StringBuilder();
            sb.Append('\uFEFF');
            sb.AppendLine("[General]");
            sb.AppendLine(string.Format("String1={0}", AsmEncryptionUtility.Encrypt(AsmDataConnectionString.DatabaseServer)));
            sb.AppendLine(string.Format("String2={0}", AsmEncryptionUtility.Encrypt(AsmDataConnectionString.DatabaseName)));
            if (Computer.SqlAuthenticationType == AsmSqlAuthenticationType.Sql)
            {
                sb.AppendLine(string.Format("String3={0}", AsmEncryptionUtility.Encrypt("SQL:" + Computer.SqlUserName)));
                sb.AppendLine(string.Format("String4={0}", AsmEncryptionUtility.Encrypt(Computer.SqlPassword)));
            }
            else
            {
                sb.AppendLine(string.Format("String3={0}", AsmEncryptionUtility.Encrypt(Computer.AuditAgentStartupAccount)));
            }

            AuditAgentProvider.DeleteConfigurationFile(path);
            AuditAgentProvider.WriteConfigurationFile(path, sb);
        }

        private static bool WasRunning(AsmAgentServiceStatus stopStatus)
        {
            // StopAuditAgent reports a deactivated status only when it stopped a running agent.
            return stopStatus == AsmAgentServiceStatus.AutomaticDeactivated || stopStatus == AsmAgentServiceStatus.MannualDeactivated;
        }

        #endregion

        #region Advanced audit agent

        /// <summary>
        /// Copies the advanced agent's installers for the computer's architecture to
        /// \\dc\Admin$\SLAgent\AdvancedAgent and runs MSXML 6 and the agent's MSI there through the
        /// agent setup service, which the caller installs first.
        /// </summary>
        protected void InstallAdvancedAuditAgent()
        {
            string localDirectory = string.Format(@"{0}\{1}", AdvancedAgentProvider.GetLocalPathFromShare(AsmAgentServiceUtility.ADVANCED_AUDIT_AGENT_INSTALL_SHARE_NAME), AsmAgentServiceUtility.ADVANCED_AUDIT_AGENT_EXE_LOCAL_DIR);
            string architectureFolder = Is64Bit ? AsmAgentServiceUtility.X64_ARCH_FOLDER : AsmAgentServiceUtility.X86_ARCH_FOLDER;

            Step("Copying advanced audit agent files.");
            string tempPath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            try
            {
                AdvancedAgentProvider.ExtractCabFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AsmAgentServiceUtility.AUDIT_AGENT_CAB_FILE), tempPath);

                if (!AdvancedAgentProvider.DirectoryExist(AdvancedAuditAgentDirectory))
                {
                    AdvancedAgentProvider.CreateDirectory(AdvancedAuditAgentDirectory);
                }

                string sourcePath = Path.Combine(Path.Combine(tempPath, AsmAgentServiceUtility.ADVANCED_AUDIT_AGENT_CAB_FOLDER), architectureFolder);
                foreach (FileInfo file in AdvancedAgentProvider.GetAdvancedAgentRuntimeFiles(sourcePath))
                {
                    file.CopyTo(Path.Combine(AdvancedAuditAgentDirectory, file.Name), true);
                }
            }
            finally
            {
                if (AdvancedAgentProvider.DirectoryExist(tempPath))
                {
                    AdvancedAgentProvider.DeleteDirectory(tempPath);
                }
            }
            Step("Advanced audit agent files copied successfully.");

            Step("Installing MSXML 6 parser.");
            AdvancedAgentProvider.InstallMSXml6Parser(string.Format("msiexec.exe /i \"{0}\\{1}\" /quiet",
                localDirectory, Is64Bit ? AsmAgentServiceUtility.MSXML6_X64_MSI_FILE_NAME : AsmAgentServiceUtility.MSXML6_X86_MSI_FILE_NAME));

            Step("Installing advanced audit agent.");
            try
            {
                AdvancedAgentProvider.InvokeAdvancedAuditAgentInstallProcess(string.Format("msiexec.exe /i \"{0}\\{1}\" /quiet /l*v \"{0}\\{2}\"",
                    localDirectory, Is64Bit ? AsmAgentServiceUtility.ADVANCED_AUDIT_X64_MSI_FILE_NAME : AsmAgentServiceUtility.ADVANCED_AUDIT_X86_MSI_FILE_NAME, ADVANCED_AGENT_INSTALL_LOG));
            }
            catch
            {
                // The installer's own log goes to the install log to show why it failed.
                LogInstallAction(AdvancedAgentProvider.GetAdvancedAgentLogFile(Path.Combine(AdvancedAuditAgentDirectory, ADVANCED_AGENT_INSTALL_LOG)));
                throw;
            }

            _AdvancedAuditAgentInstalled = true;
            Computer.IsAdvancedAuditAgentInstalled = true;
            Step("Advanced audit agent installed successfully.");
        }

        /// <summary>
        /// Replaces an installed advanced agent with the package's version.
        /// </summary>
        protected void UpdateAdvancedAuditAgent()
        {
            if (!AdvancedAgentProvider.IsAdvancedAuditAgentInstalled())
                return;

            AdvancedAgentProvider.InstallAgentSetupService(Computer.ComputerName);
            try
            {
                RemoveAdvancedAuditAgent();
                InstallAdvancedAuditAgent();
            }
            finally
            {
                AdvancedAgentProvider.UninstallAgentSetupService(Computer.ComputerName);
            }
        }

        /// <summary>
        /// Stops and uninstalls the advanced agent (MsiExec through the agent setup service, which
        /// the caller installs first) and deletes its folder.
        /// </summary>
        protected void RemoveAdvancedAuditAgent()
        {
            Step("Removing advanced audit agent.");
            if (AdvancedAgentProvider.IsAdvancedAuditAgentInstalled())
            {
                AdvancedAgentProvider.StopAdvancedAuditAgent();
                AdvancedAgentProvider.UninstallAdvancedAuditAgent(string.Format("MsiExec.exe /uninstall {0} /quiet",
                    Is64Bit ? AsmAgentServiceUtility.ADVANCED_AUDIT_AGENT_UNINSTALL_GUID_X64 : AsmAgentServiceUtility.ADVANCED_AUDIT_AGENT_UNINSTALL_GUID_X86));
            }

            if (AdvancedAgentProvider.DirectoryExist(AdvancedAuditAgentDirectory))
            {
                AdvancedAgentProvider.RemoveAdvancedAuditAgentDirectory(AdvancedAuditAgentDirectory);
            }

            Computer.IsAdvancedAuditAgentInstalled = false;
            Step("Advanced audit agent removed successfully.");
        }

        #endregion
    }
}
