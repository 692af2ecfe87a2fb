using SolneLio.Active_Administrator.Common;
using Xunit;

namespace SolneLio.Active_Administrator.Common.UI.Tests
{
    public class PreferencesTests
    {
        private const string PreferencesKey = @"SOFTWARE\SolneLio Corporation\Active Administrator\Preferences";
        private const string BackupKey = @"SOFTWARE\Small Wonders Software\Active Administrator\Preferences";

        [Fact]
        public void PreferencesAreReadWithTheOlderKeyAsFallback()
        {
            TestConsole.UseNavigationManagerWithoutDirectory();
            using (new RegistryValue(PreferencesKey, "Preferred Share", "AASERVER"))
            using (new RegistryValue(PreferencesKey, "TemplateDir", null))
            using (new RegistryValue(BackupKey, "TemplateDir", @"\\AASERVER\Templates"))
            {
                new CommonUI_ReadPreferencesRegistryKeysAction().Execute();

                Assert.Equal("AASERVER", NavigationManager.Instance.ServerShare);
                Assert.Equal(@"\\AASERVER\Templates", NavigationManager.Instance.ActiveTemplatesDir);
            }
        }
    }
}
