using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.AccessControl;
using Microsoft.Win32;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Configuration.Installation;
using Xunit;

namespace SolneLio.AA.Server.Configuration.Tests
{
    public class ServerConfigurationTests
    {
        static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", name);
        }

        /// <summary>
        /// An AsmServerConfiguration as Load leaves it before the values are read.
        /// </summary>
        static AsmServerConfiguration NewConfiguration()
        {
            return (AsmServerConfiguration)Activator.CreateInstance(typeof(AsmServerConfiguration), true);
        }

        [Fact]
        public void DataConnection_CanInitialize_NeedsTheDatabaseNodes()
        {
            AsmDataConnectionString.SetConfigurationFilePath(DataFile("ActiveAdministrator.xml"));
            Assert.True(AsmDataConnectionString.CanInitialize);

            AsmDataConnectionString.SetConfigurationFilePath(DataFile("NoServerName.xml"));
            Assert.False(AsmDataConnectionString.CanInitialize);

            AsmDataConnectionString.SetConfigurationFilePath(DataFile("Missing.xml"));
            Assert.False(AsmDataConnectionString.CanInitialize);
        }

        [Fact]
        public void DataConnection_Test_UnreachableServer_ReturnsFalse()
        {
            Assert.False(AsmDataConnectionString.TestDatabaseConnection("Data Source=tcp:127.0.0.1,1;Initial Catalog=AA;Integrated Security=false;User ID=u;Password=p;Connect Timeout=2"));
        }

        [Fact]
        public void RegistryHandler_SavesAndLoadsTheTemplatePath()
        {
            const string keyName = @"Software\Small Wonders Software\Active Administrator\Preferences";
            Registry.LocalMachine.CreateSubKey(keyName).Close();
            try
            {
                var handler = new AsmActiveTemplatePathHandler();
                var saved = NewConfiguration();
                saved.ActiveTemplatePath = @"C:\AA\ActiveTemplates";
                handler.Set(saved, null, typeof(AsmServerConfiguration).GetProperty("ActiveTemplatePath"));

                var loaded = NewConfiguration();
                handler.Get(loaded, null, typeof(AsmServerConfiguration).GetProperty("ActiveTemplatePath"));
                Assert.Equal(@"C:\AA\ActiveTemplates", loaded.ActiveTemplatePath);
            }
            finally
            {
                Registry.LocalMachine.OpenSubKey(keyName, true).DeleteValue("TemplateDir", false);
            }
        }

        [Fact]
        public void Upgrade_Of_A_5_0_Database_RunsThe_5_1_Script()
        {
            var provider = new FakeUpgradeProvider(new AsmVersionInfo(new FakeVersionInfoProvider(5.0M)));
            var service = new AsmServerUpgradeService(provider, new StreamWriter(new MemoryStream()));
            bool upgraded = false;
            service.AfterUpgrade += (s, e) => upgraded = true;

            Assert.True(service.IsUpgradeRequired);
            service.Upgrade();

            Assert.True(upgraded);
            Assert.Equal(new[] { "UpgradeDatabase_5.1.sql" }, provider.Scripts);
        }

        [Fact]
        public void VersionInfo_UnreadableDatabase_CountsAsNotInstalled()
        {
            var info = new AsmVersionInfo(new FakeVersionInfoProvider(null));
            Assert.True(info.IsNotInstalled);
            Assert.False(info.IsDatabaseUpgradeRequired);
        }

        [Fact]
        public void Install_RunsTheStepsInOrder_AndWritesTheAssemblyVersion()
        {
            typeof(AsmServerConfiguration).GetProperty("Current").SetValue(null, NewConfiguration(), null);
            var provider = new RecordingInstallProvider();
            var service = new AsmServerInstallService(provider);
            Exception error = null;
            service.Error += (s, e) => error = e.Data;

            service.Install(new List<AsmAAServiceAccountInfo>());

            Assert.Null(error);
            Assert.Equal(new[] { "CreateActiveAdministratorFolder", "ShareActiveAdministratorFolder", "SetNTFSPermissions",
                "SetSharePermissions", "BuildRegistryRoot", "SaveConfiguration", "WriteDataConnectionStringToShare",
                "CopySupportFiles", "WriteVersion 5.1.0.0" }, provider.Calls);
        }

        [Fact]
        public void Install_WriteVersion_CreatesTheConfigurationFileWhenMissing()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ActiveAdministrator.xml");
            File.Delete(path);
            try
            {
                new AsmServerInstallProvider(TextWriter.Null).WriteVersion(5, 1, 0, 0);

                System.Xml.Linq.XElement written = System.Xml.Linq.XElement.Load(path);
                Assert.Equal("ActiveAdministrator", written.Name.LocalName);
                Assert.Equal("5", written.Attribute("Major").Value);
            }
            finally
            {
                File.Delete(path);
            }
        }

        class FakeVersionInfoProvider : IAsmVersionInfoProvider
        {
            readonly decimal? _Version;

            public FakeVersionInfoProvider(decimal? version)
            {
                _Version = version;
            }

            public string GetConnectionString()
            {
                return "Data Source=sql01;Initial Catalog=ActiveAdministrator;Integrated Security=True";
            }

            public void SetConfiguredVersionInfo(AsmVersionInfo info)
            {
            }

            public decimal GetDatabaseVersion(string connectionString)
            {
                if (_Version == null)
                    throw new InvalidOperationException("Cannot open database.");
                return _Version.Value;
            }
        }

        class FakeUpgradeProvider : IAsmServerUpgradeProvider
        {
            readonly AsmVersionInfo _Info;
            public List<string> Scripts = new List<string>();

            public FakeUpgradeProvider(AsmVersionInfo info)
            {
                _Info = info;
            }

            public AsmVersionInfo GetVersionInfo()
            {
                return _Info;
            }

            public void PerformUpgrade(string connectionString, Queue<string> dbScripts)
            {
                Scripts.AddRange(dbScripts);
            }
        }

        class RecordingInstallProvider : IServerInstallProvider
        {
            public List<string> Calls = new List<string>();

            public void WriteVersion(int major, int minor, int rev, int build) { Calls.Add(string.Format("WriteVersion {0}.{1}.{2}.{3}", major, minor, rev, build)); }
            public void WriteDataConnectionStringToShare() { Calls.Add("WriteDataConnectionStringToShare"); }
            public void StartService(string serviceName) { Calls.Add("StartService"); }
            public void StopService(string serviceName) { Calls.Add("StopService"); }
            public bool IsServiceInstalled(string serviceName) { Calls.Add("IsServiceInstalled"); return false; }
            public void InstallService(string serviceName, string displayName, string serviceExePath) { Calls.Add("InstallService"); }
            public void ConfigureServiceStartupAccount(string serviceName, string username, string password) { Calls.Add("ConfigureServiceStartupAccount"); }
            public void EnableServiceRecovery(string serviceName) { Calls.Add("EnableServiceRecovery"); }
            public void ConfigureServiceDescription(string serviceName, string description) { Calls.Add("ConfigureServiceDescription"); }
            public void SaveConfiguration() { Calls.Add("SaveConfiguration"); }
            public void CreateActiveAdministratorFolder(string folderPath) { Calls.Add("CreateActiveAdministratorFolder"); }
            public void ShareActiveAdministratorFolder(string path, string shareName) { Calls.Add("ShareActiveAdministratorFolder"); }
            public void SetSharePermissions(string shareName) { Calls.Add("SetSharePermissions"); }
            public void SetNTFSPermissions(string folderName, string accountSid, FileSystemRights rights, AccessControlType controlType) { Calls.Add("SetNTFSPermissions"); }
            public void InstallManagedService(string serviceExeName) { Calls.Add("InstallManagedService"); }
            public void BuildRegistryRoot() { Calls.Add("BuildRegistryRoot"); }
            public void SetSupportForPasswordRestore(AsmADBackupDomain domain) { Calls.Add("SetSupportForPasswordRestore"); }
            public void CopySupportFiles() { Calls.Add("CopySupportFiles"); }
        }
    }
}
