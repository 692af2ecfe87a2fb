using System;
using System.IO;
using System.Linq;
using SolneLio.ActiveAdministrator.AAHelper;
using Xunit;

namespace SolneLio.Active_Administrator.Group_Policy.Tests
{
    /// <summary>
    /// Offline repository: the domains and items of the repository folder and their check-out state.
    /// </summary>
    public class GpoRepositoryTests
    {
        private static void Item(string basePath, string domain, string guid, string name, string checkedOutBy)
        {
            string dir = Path.Combine(basePath, domain, guid);
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "AARepository.xml"), "<GPORepositoryItem><DisplayName>" + name + "</DisplayName><UniqueName>" + guid + "</UniqueName><Domain>" + domain + "</Domain><GPOPath>LDAP://CN=" + guid + ",CN=Policies,CN=System,DC=corp,DC=com</GPOPath><CheckedOutBy>" + checkedOutBy + "</CheckedOutBy></GPORepositoryItem>");
        }

        [Fact]
        public void RepositoryFolderListsDomainsItemsAndCheckOuts()
        {
            string basePath = Path.Combine(Path.GetTempPath(), "GpRepository_" + Guid.NewGuid().ToString("N"));
            Item(basePath, "corp.com", "{B}", "Workstations", @"CORP\alice");
            Item(basePath, "corp.com", "{A}", "Servers", "");
            Item(basePath, "child.corp.com", "{C}", "Kiosks", "");
            Directory.CreateDirectory(Path.Combine(basePath, "corp.com", "{NOT AN ITEM}"));

            CWGPORepository repository = new CWGPORepository(basePath);

            Assert.Equal(new[] { "child.corp.com", "corp.com" }, repository.GetRepositoryDomains().ToArray());
            CWGPORepository.CWGPORepositoryItemList items = repository.GetRepositoryDomainGPOs(basePath + "\\" + "corp.com");
            Assert.Equal(new[] { "Servers", "Workstations" }, items.ConvertAll(i => i.m_sDisplayName).ToArray());
            Assert.Equal("", items[0].GetCheckedOutUserName());
            Assert.Equal(@"CORP\alice", items[1].GetCheckedOutUserName());
            Assert.Equal("{A}", items[0].m_sUniqueName);

            Assert.Throws<InvalidOperationException>(() => items[1].Delete());
            Assert.Throws<InvalidOperationException>(() => items[1].CheckIn());
            items[0].Delete();
            Assert.Single(repository.GetRepositoryDomainGPOs(Path.Combine(basePath, "corp.com")));
            Directory.Delete(basePath, true);
        }
    }
}
