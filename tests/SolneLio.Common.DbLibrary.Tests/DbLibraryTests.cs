using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Win32;
using SolneLio.Common.DbLibrary;
using SolneLio.Common.DbLibrary.Configuration_Schema;
using SolneLio.Common.DbLibrary.Helper_Classes;
using Xunit;

namespace SolneLio.Common.DbLibrary.Tests
{
    public class DbLibraryTests
    {
        private static string TestData(string name, [CallerFilePath] string file = "")
        {
            return Path.Combine(Path.GetDirectoryName(file), "TestData", name);
        }

        private static List<T> All<T>(IEnumerator e)
        {
            List<T> list = new List<T>();
            while (e.MoveNext())
                list.Add((T)e.Current);
            return list;
        }

        [Fact]
        public void ConfigurationFileGivesScriptsTableInsertsAndGroupsInFileOrder()
        {
            ConfigurationParams config = new ConfigurationParams(TestData("DatabaseWizard.test.config"));

            List<ScriptsElement> scripts = All<ScriptsElement>(config.Scripts);
            Assert.Equal(new[] { "Scripts\\Tables.sql", "Scripts\\Upgrade.sql", "Scripts\\Procedures.sql" }, scripts.ConvertAll(s => s.File));
            Assert.Equal("UpgradeDatabase", scripts[1].Event);

            TableInsertsElement insert = Assert.Single(All<TableInsertsElement>(config.TableInserts));
            Assert.Equal("dbo.Settings", insert.Name);
            Assert.Equal("Data\\Settings.csv", insert.File);
            Assert.Equal("yes", insert.Header);

            List<GroupsElement> groups = All<GroupsElement>(config.Groups);
            Assert.Equal(new[] { "Test Admins", "Test Readers" }, groups.ConvertAll(g => g.Name));
            Assert.Equal("test_reader", groups[1].Role);

            // Repeated overrides are all kept; ResetDatabaseSecurity lets the last one win.
            Assert.Equal(2, All<OverridesElement>(config.Overrides).Count);
            Assert.Equal("E", Assert.Single(All<RolesElement>(config.Roles)).DefaultStoredProcedurePermissions);

            Assert.Equal(RegistryHive.CurrentUser, config.ApplicationSettings.DatabaseRegistryHive);
            Assert.False(config.ApplicationSettings.ShowShrinkSettingsWizardPage);
            Assert.True(config.ApplicationSettings.SMOResultsDialogEnabled);
            Assert.Empty(All<CommandsElement>(config.Commands));
        }

        [Fact]
        public void CsvReaderSplitsQuotedFieldsAndStopsAtTheEnd()
        {
            using (CSVReader reader = new CSVReader(TestData("Settings.csv")))
            {
                Assert.Equal(new[] { "Name", "Value", "Note" }, reader.GetCSVLine());
                Assert.Equal(new[] { "Timeout", "30", "plain" }, reader.GetCSVLine());
                Assert.Equal(new[] { "Greeting", "Hello, \"world\"", "two" + Environment.NewLine + "lines" }, reader.GetCSVLine());
                Assert.Equal(new[] { "Empty", "", "" }, reader.GetCSVLine());
                Assert.Null(reader.GetCSVLine());
            }
        }

        [Fact]
        public void CsvReaderRejectsAnUnclosedQuote()
        {
            using (CSVReader reader = new CSVReader(TestData("Broken.csv")))
            {
                Assert.Throws<CSVReaderException>(() => reader.GetCSVLine());
            }
        }

        [Fact]
        public void ConnectionSavedInTheRegistryIsReadBack()
        {
            string key = @"Software\DbLibraryTests\" + Guid.NewGuid().ToString("N");
            try
            {
                DBLibrary saving = new DBLibrary();
                saving.ConnectionParams.ServerName = @"HOST\SQL01";
                saving.ConnectionParams.DatabaseName = "Test Db";
                saving.ConnectionParams.WindowsAuthentication = false;
                saving.ConnectionParams.UserName = "dbuser";
                saving.ConnectionParams.Password = "p@ss=word";
                saving.SaveConnectionInformation(RegistryHive.CurrentUser, key, null);

                // The password is not stored in clear text.
                Assert.NotEqual("p@ss=word", Registry.CurrentUser.OpenSubKey(key).GetValue("Password"));

                DBLibrary reading = new DBLibrary();
                reading.RetrieveConnectionInformation(RegistryHive.CurrentUser, key);
                Assert.Equal(@"HOST\SQL01", reading.ConnectionParams.ServerName);
                Assert.Equal("Test Db", reading.ConnectionParams.DatabaseName);
                Assert.Equal("dbuser", reading.ConnectionParams.UserName);
                Assert.Equal("p@ss=word", reading.ConnectionParams.Password);
                Assert.False(reading.ConnectionParams.WindowsAuthentication);

                // Saving with Windows authentication removes the stored login.
                saving.ConnectionParams.WindowsAuthentication = true;
                saving.SaveConnectionInformation(RegistryHive.CurrentUser, key, null);
                reading.RetrieveConnectionInformation(RegistryHive.CurrentUser, key);
                Assert.Equal("", reading.ConnectionParams.UserName);
                Assert.Equal("", reading.ConnectionParams.Password);
                Assert.True(reading.ConnectionParams.WindowsAuthentication);
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(key, false);
            }
        }

        [Fact]
        public void ReadingAConnectionThatWasNeverSavedFails()
        {
            DBLibrary library = new DBLibrary();
            Assert.Throws<Exception>(() => library.RetrieveConnectionInformation(RegistryHive.CurrentUser, @"Software\DbLibraryTests\" + Guid.NewGuid().ToString("N")));
        }
    }
}
