/*
 * Contract for installing and uninstalling the audit agent, under which an implementation supplies
 * service control, file and directory work, configuration writing, database registration of the
 * computer and user prompts. System.Text and System.Windows.Forms are imported for the
 * StringBuilder and DialogResult in its signatures, so implementers depend on Windows Forms.
 */
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace SolneLio.AA.Server.Management.Core.ServiceInstaller
{
    /// <summary>
    /// This interface defines all required opertions for installing and uninstalling
    /// the SolneLio.AA.Server.Management agent. The client goes through a partical part
    /// of the installation/uninstallation.
    /// </summary>
    public interface IAsmAuditAgentInstallProvider
    {
        bool IsAuditAgentInstalled();

        /// <summary>
        /// The shared access and WMI methods take the target computer name on each call, while the
        /// agent methods take none.
        /// </summary>
        bool IsSharedAccessServiceRunning(string computerName);

        void StartSharedAccessService(string computerName);

        void StopWMIService(string computerName);


        void StartWMIService(string computerName);

        AsmAgentServiceStatus StopAuditAgent();

        AsmAgentServiceStatus StartAuditAgent();

        void RemoveAuditAgentDirectory(string path);

        void SetAuditAgentStartupAccount();

        void SetAuditAgentAccountLogonAsServiceRights();

        void InstallAuditAgent();

        void UninstallAgent();

        string GetAuditAgentVersionNumber();

        void DeleteConfigurationFile(string path);

        /// <summary>
        /// The configuration content is passed as a StringBuilder whose contents the caller builds.
        /// </summary>
        void WriteConfigurationFile(string path, StringBuilder sb);

        void AddComputerToDatabase();

        void ExtractCabFile(string auditAgentCabFilePath, string agentTempPath);

        bool DirectoryExist(string path);

        void DeleteComputer();

        DialogResult ShowQuestionMessageBox(string question);

        void CreateDirectory(string path);

        FileInfo[] GetAgentRuntimeFiles(string sourcePath);

        void DeleteDirectory(string path);

        void AddAuditAgentACEToSACL();
    }
}
