using System;
using System.IO;
using SolneLio.ActiveAdministrator.AAHelper;
using Xunit;

namespace SolneLio.Active_Administrator.Common.UI.Tests
{
    /// <summary>
    /// The share is reached as \\server\ActiveAdministrator; under Mono with MONO_IOMAP=all (as
    /// .ci/run sets it) \\tmp\aa-x stands for /tmp/aa-x, so the "server" is a folder the test makes.
    /// </summary>
    public class ServerShareTests : IDisposable
    {
        private const string DbKey = @"SOFTWARE\Small Wonders Software\Active Administrator\DB";

        private readonly string _folder = Path.Combine(Path.GetTempPath(), "aa-share-" + Guid.NewGuid().ToString("N"));
        private readonly RegistryValue[] _saved =
        {
            new RegistryValue(CWAAShare.PREFERENCES_KEY, CWAAShare.SHARE_VALUE, null),
            new RegistryValue(DbKey, "DatabaseName", null),
            new RegistryValue(DbKey, "ServerName", null),
            new RegistryValue(DbKey, "Timeout", null),
        };

        public ServerShareTests()
        {
            TestConsole.UseNavigationManagerWithoutDirectory();
        }

        public void Dispose()
        {
            foreach (RegistryValue value in _saved)
            {
                value.Dispose();
            }
            Directory.Delete(_folder, true);
        }

        private string MakeShare(string databaseConfiguration)
        {
            string config = Path.Combine(_folder, "ActiveAdministrator", "Config");
            Directory.CreateDirectory(config);
            File.WriteAllText(Path.Combine(config, "AAConfig.xml"),
                "<AAConfig><DatabaseConfiguration>" + databaseConfiguration + "</DatabaseConfiguration></AAConfig>");
            string server = _folder.TrimStart('/').Replace('/', '\\');
            // without MONO_IOMAP=all the share is not found and SetServerName would open a message box
            Assert.True(Directory.Exists(@"\\" + server + @"\ActiveAdministrator"), "run with MONO_IOMAP=all");
            return server;
        }

        [Fact]
        public void ChosenShareGivesTheDatabaseConnectionInTheRegistry()
        {
            string server = MakeShare("<ServerName>SQL01\\AA</ServerName><DatabaseName>AADB</DatabaseName><ConnectionTimeout>30</ConnectionTimeout>");
            Assert.True(new CWAAShare().SetServerName(server));

            // the share is stored now, so the action shows no dialog
            new CommonUI_SelectAAServerAction(true).Execute();
            new CommonUI_WriteDBRegistryKeysAction().Execute();

            Assert.Equal("SQL01\\AA", RegistryValue.Read(DbKey, "ServerName"));
            Assert.Equal("AADB", RegistryValue.Read(DbKey, "DatabaseName"));
            Assert.Equal("30", RegistryValue.Read(DbKey, "Timeout"));
        }

        [Fact]
        public void ConfigurationWithTwoDatabaseNamesIsRefused()
        {
            string server = MakeShare("<ServerName>SQL01</ServerName><DatabaseName>A</DatabaseName><DatabaseName>B</DatabaseName>");
            Assert.True(new CWAAShare().SetServerName(server));

            Exception ex = Assert.Throws<Exception>(() => new CommonUI_WriteDBRegistryKeysAction().Execute());

            Assert.StartsWith("Unable to find or read the following configuration file", ex.Message);
            Assert.Null(RegistryValue.Read(DbKey, "DatabaseName"));
        }
    }
}
