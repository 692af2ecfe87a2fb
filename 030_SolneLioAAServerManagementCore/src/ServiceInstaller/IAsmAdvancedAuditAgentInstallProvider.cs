using System.IO;

namespace SolneLio.AA.Server.Management.Core.ServiceInstaller
{
    /// <summary>
    /// This interface defines all required opertions for installing and uninstalling
    /// the SolneLio.AA.Server.Management agent. The client goes through a partical part
    /// of the installation/uninstallation.
    /// </summary>
    public interface IAsmAdvancedAuditAgentInstallProvider
    {
        /// <summary>
        /// Operations for installing and removing the advanced audit agent, and the setup service
        /// it relies on.
        /// </summary>
        bool IsAdvancedAuditAgentInstalled();

        void StopAdvancedAuditAgent();

        AsmAgentServiceStatus StartAdvandedAuditAgent();

        /// <summary>
        /// The command text is passed in by the caller instead of being built here.
        /// </summary>
        void UninstallAdvancedAuditAgent(string cmd);

        void InstallMSXml6Parser(string cmd);
        void InvokeAdvancedAuditAgentInstallProcess(string cmd);

        void RemoveAdvancedAuditAgentDirectory(string path);

        void ExtractCabFile(string advancedAuditAgentCabFilePath, string advancedAgentTempPath);
        FileInfo[] GetAdvancedAgentRuntimeFiles(string sourcePath);

        bool DirectoryExist(string path);


        /// <summary>
        /// Converts a share name into a local path on the target computer.
        /// </summary>
        string GetLocalPathFromShare(string shareName);


        void CreateDirectory(string path);

        void DeleteDirectory(string path);

        /// <summary>
        /// Reports whether another LSA service is already installed on the target.
        /// </summary>
        bool IsOtherLSAServiceInstalled();

        void InstallAgentSetupService(string computerName);

        void UninstallAgentSetupService(string computerName);

        /// <summary>
        /// Returns the advanced agent's log file found under the given path.
        /// </summary>
        string GetAdvancedAgentLogFile(string path);
    }
}
