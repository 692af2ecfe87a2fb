using Microsoft.Win32;
using Xunit;

namespace SolneLio.Active_Administrator.Common.Tests
{
    public class PreferencesTests
    {
        public PreferencesTests()
        {
            TestHost.Init();
        }

        [Fact]
        public void SettingsComeFromPrimaryKeyElseFromBackupKey()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\SolneLio Corporation\Active Administrator\Preferences"))
            {
                key.SetValue("Preferred Share", "aasrv");
                key.SetValue("GPOHistoryDir", "");
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Small Wonders Software\Active Administrator\Preferences"))
            {
                key.SetValue("Preferred Share", "oldsrv");
                key.SetValue("GPOHistoryDir", @"\\oldsrv\History");
            }

            NavigationManager manager = TestHost.NavigationManagerWithoutDirectory();
            manager.LoadRegistrySettings();

            Assert.Equal("aasrv", manager.ServerShare);
            Assert.Equal(@"\\oldsrv\History", manager.GPOHistoryDir);
            Assert.Null(manager.ActiveTemplatesDir);
        }
    }
}
