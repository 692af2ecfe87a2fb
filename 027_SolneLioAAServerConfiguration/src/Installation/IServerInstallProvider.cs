using System.Security.AccessControl;

namespace SolneLio.AA.Server.Configuration.Installation
{
    /// <summary>
    /// The single install steps that AsmServerInstallService runs in order.
    /// </summary>
    public interface IServerInstallProvider
    {
        void WriteVersion(int major, int minor, int rev, int build);
        void WriteDataConnectionStringToShare();
        void StartService(string serviceName);
        void StopService(string serviceName);
        bool IsServiceInstalled(string serviceName);
        void InstallService(string serviceName, string displayName, string serviceExePath);
        void ConfigureServiceStartupAccount(string serviceName, string username, string password);
        void EnableServiceRecovery(string serviceName);
        void ConfigureServiceDescription(string serviceName, string description);
        void SaveConfiguration();
        void CreateActiveAdministratorFolder(string folderPath);
        void ShareActiveAdministratorFolder(string path, string shareName);
        void SetSharePermissions(string shareName);
        void SetNTFSPermissions(string folderName, string accountSid, FileSystemRights rights, AccessControlType controlType);
        void InstallManagedService(string serviceExeName);
        void BuildRegistryRoot();
        void SetSupportForPasswordRestore(AsmADBackupDomain domain);
        void CopySupportFiles();
    }
}
