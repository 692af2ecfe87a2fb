using System;
using System.IO;
using SolneLio.ActiveAdministrator.AAHelper;
using Xunit;

namespace SolneLio.Active_Administrator.Group_Policy.Tests
{
    /// <summary>
    /// GPO history: the backed-up GPOs of the history folder and their history items.
    /// </summary>
    public class GpoHistoryTests
    {
        private static void Backup(string gpoDir, string time, string name, string comment)
        {
            string dir = Path.Combine(gpoDir, time);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "AAHistory.xml"), "<GPOHistoryItem><DisplayName>" + name + "</DisplayName><Revisions>AD Computer: 1, User: 0</Revisions><Comment>" + comment + "</Comment></GPOHistoryItem>");
        }

        [Fact]
        public void HistoryFolderListsDomainsGposAndBackupsNewestFirst()
        {
            string basePath = Path.Combine(Path.GetTempPath(), "GpHistory_" + Guid.NewGuid().ToString("N"));
            string gpoDir = Path.Combine(basePath, "corp.com", "{31B2F340-016D-11D2-945F-00C04FB984F9}");
            Backup(gpoDir, "2024_01_02 10.00.00", "Old Name", "first");
            Backup(gpoDir, "2024_03_04 11.30.00", "Default Domain Policy", "second");
            Directory.CreateDirectory(Path.Combine(gpoDir, "ADM"));
            Directory.CreateDirectory(Path.Combine(basePath, "corp.com", "{EMPTY}"));

            CWGPOHistory history = new CWGPOHistory(basePath);
            CWGPOHistory.GPOItemList gpos = history.GetGPOItems();

            Assert.Single(gpos);
            Assert.Equal("corp.com", gpos[0].m_sDomain);
            Assert.Equal("Default Domain Policy", gpos[0].m_sDisplayName);
            Assert.Equal("LDAP://CN={31B2F340-016D-11D2-945F-00C04FB984F9},CN=Policies,CN=System,DC=corp,DC=com", gpos[0].GetGPOPath());
            CWGPOHistory.GPOItem.GPOHistoryItemList items = gpos[0].GetGPOHistoryItems();
            Assert.Equal(2, items.Count);
            Assert.Equal(new DateTime(2024, 3, 4, 11, 30, 0), items[0].m_dtBackupTime);
            Assert.Equal("second", items[0].m_sComment);

            items[1].m_sComment = "edited";
            items[1].SaveComment();
            Assert.Equal("edited", history.GetHistoryDomainGPOs("corp.com")[0].GetGPOHistoryItems()[1].m_sComment);
            Assert.Equal("AD Computer: 1, User: 0", history.GetHistoryDomainGPOs("corp.com")[0].GetGPOHistoryItems()[1].m_sRevisions);

            items[0].DeleteHistoryItem();
            Assert.Single(gpos[0].GetGPOHistoryItems());
            gpos[0].DeleteGPOItem();
            Assert.Empty(history.GetGPOItems());
            Directory.Delete(basePath, true);
        }
    }
}
