using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SolneLio.ActiveAdministrator.AAHelper;
using Xunit;

namespace SolneLio.Active_Administrator.Restore.Tests
{
    public class RestoreRulesTests
    {
        readonly CWADObjectRestore _restore = RestoreManager.CWADObjectRestoreInstance;

        List<string[]> Preview(CWADObjectRestore.CWADRestoreOptions options, params string[] paths)
        {
            CWADObjectRestore.CWADRestoreItemList items = new CWADObjectRestore.CWADRestoreItemList();
            items.AddRange(paths.Select(p => new CWADObjectRestore.CWADRestoreItem { ObjectPath = p }));
            options.PreviewOnly = true;
            List<string[]> rows = null;
            TestArchive.OnDialog(f => rows = TestArchive.ReadListAndClose(f));
            _restore.BeginRestore(options, items);
            return rows;
        }

        [Fact]
        public void ArchiveAttributesLeaveOutWhatTheDirectoryKeeps()
        {
            Assert.True(_restore.SetArchiveInfo(TestArchive.Domain, "127.0.0.1:1", TestArchive.Create(), TestArchive.Name));

            // The folded description line is joined; the class, the name and the GUID are not offered.
            Assert.Equal(new[] { "description", "sAMAccountName" }, _restore.GetAttributeList(TestArchive.Bob));
            Assert.Empty(_restore.GetAttributeList("CN=Nobody," + TestArchive.Sales));
        }

        [Fact]
        public void ContainedObjectsAreRestoredAfterTheirParentAndByType()
        {
            _restore.SetArchiveInfo(TestArchive.Domain, "127.0.0.1:1", TestArchive.Create(), TestArchive.Name);

            List<string[]> only = Preview(new CWADObjectRestore.CWADRestoreOptions { eRestoreWhat = 0 }, TestArchive.Bob, TestArchive.Sales);
            Assert.Equal(new[] { TestArchive.Sales, TestArchive.Bob }, only.Select(r => r[0]));

            List<string[]> all = Preview(new CWADObjectRestore.CWADRestoreOptions { eRestoreWhat = 1 }, TestArchive.Sales);
            Assert.Equal(new[] { TestArchive.Sales, TestArchive.Bob, TestArchive.Pc1 }, all.Select(r => r[0]));

            CWADObjectRestore.CWADRestoreOptions byType = new CWADObjectRestore.CWADRestoreOptions { eRestoreWhat = 2, RestoreObjectType = "computer" };
            byType.RestoreOnlyTheseAttributes.Add("description");
            List<string[]> computers = Preview(byType, TestArchive.Sales);
            Assert.Equal(new[] { TestArchive.Sales, TestArchive.Pc1 }, computers.Select(r => r[0]));
            Assert.Equal(new[] { "description", "" }, computers.Select(r => r[2]));
        }

        [Fact]
        public void OnlyDeletedObjectsSkipsThoseStillInTheDirectory()
        {
            using (Common.Tests.LdapTestServer directory = new Common.Tests.LdapTestServer())
            {
                directory.Add(TestArchive.Sales, "objectClass", "organizationalUnit", "ou", "Sales");
                directory.Add(TestArchive.Bob, "objectClass", "user", "cn", "Bob");
                _restore.SetArchiveInfo(TestArchive.Domain, directory.Server, TestArchive.Create(), TestArchive.Name);

                Assert.Equal(new[] { "Will be updated", "Will be updated" },
                    Preview(new CWADObjectRestore.CWADRestoreOptions(), TestArchive.Sales, TestArchive.Bob).Select(r => r[3]));
                Assert.Equal(new[] { "Skipped: the object exists", "Skipped: the object exists" },
                    Preview(new CWADObjectRestore.CWADRestoreOptions { RestoreOnlyDeletedObjects = true }, TestArchive.Sales, TestArchive.Bob).Select(r => r[3]));
            }
        }
    }
}
