using System;
using System.IO;
using System.Linq;
using System.Xml;
using SolneLio.Active_Administrator.Active_Templates.Applied;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using Xunit;

namespace SolneLio.Active_Administrator.Active_Templates.Tests
{
    public class TemplateStoreTests
    {
        [Fact]
        public void CreatedTemplateIsListedWithItsPermissions()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                folder.Create("Help Desk", TemplateFolder.AllowRead, TemplateFolder.DenyDelete);

                WActiveTemplates.ActiveTemplate template = folder.Templates.Single();
                Assert.Equal("Help Desk", template.Name);
                Assert.Equal("Help Desk description", template.Description);
                new Guid(template.UniqueID);
                Assert.Equal(new[] { TemplateFolder.AllowRead, TemplateFolder.DenyDelete }, template.GetATPermissionsList().Select(item => item.ace));
                Assert.Equal(new[] { true, false }, template.GetATPermissionsList().Select(item => item.IsAllowType));
                Assert.Equal("Delete", template.GetATPermissionsList()[1].PermissionText);
            }
        }

        [Fact]
        public void SettingsReportListsEachPermission()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                folder.Create("Help Desk", TemplateFolder.AllowRead, TemplateFolder.DenyDelete);

                string report = WActiveTemplates.MakeSettingsReport(folder.Templates);

                Assert.Contains("<td>Help Desk</td><td>Help Desk description</td><td>Deny</td><td>Delete</td>", report);
                Assert.Equal(3, report.Split(new[] { "<tr>" }, StringSplitOptions.None).Length - 1);
            }
        }

        [Fact]
        public void DuplicatePermissionIsRefused()
        {
            CSWActiveTemplate template = new CSWActiveTemplate(string.Empty);
            Assert.Equal(0, template.AddPermission(TemplateFolder.AllowRead));
            Assert.Equal(183, template.AddPermission(TemplateFolder.AllowRead));
            Assert.Single(template.Aces);
        }

        [Fact]
        public void ModifiedTemplateKeepsItsID()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                folder.Create("Old", TemplateFolder.AllowRead);
                string id = folder.Templates.Single().UniqueID;

                CSWActiveTemplate changed = new CSWActiveTemplate(string.Empty);
                changed.SetName("New");
                changed.AddPermission(TemplateFolder.DenyDelete);
                CSWActiveTemplatesContainer container = new CSWActiveTemplatesContainer();
                container.Load(string.Empty);
                container.ModifyTemplate(id, changed);

                WActiveTemplates.ActiveTemplate template = folder.Templates.Single();
                Assert.Equal(id, template.UniqueID);
                Assert.Equal("New", template.Name);
                Assert.Equal(TemplateFolder.DenyDelete, template.GetATPermissionsList().Single().ace);
            }
        }

        [Fact]
        public void DeletedTemplateLeavesTheOthers()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                folder.Create("Keep", TemplateFolder.AllowRead);
                folder.Create("Drop", TemplateFolder.AllowRead);

                folder.Templates.Single(item => item.Name == "Drop").DeleteTemplate();

                Assert.Equal("Keep", folder.Templates.Single().Name);
            }
        }

        [Fact]
        public void ExportedTemplatesImportIntoAnotherFolder()
        {
            string exported = Path.GetTempFileName();
            try
            {
                using (TemplateFolder folder = new TemplateFolder())
                {
                    folder.Create("Exported", TemplateFolder.AllowRead, TemplateFolder.DenyDelete);
                    folder.Create("Not exported", TemplateFolder.AllowRead);
                    WActiveTemplates.ActiveTemplateList list = new WActiveTemplates.ActiveTemplateList();
                    list.Add(folder.Templates.Single(item => item.Name == "Exported"));
                    folder.Manager.wActiveTemplates.Export(list, exported);
                }
                using (TemplateFolder folder = new TemplateFolder())
                {
                    folder.Create("Local", TemplateFolder.AllowRead);
                    folder.Manager.wActiveTemplates.Import(exported);
                    folder.Manager.wActiveTemplates.Import(exported);

                    Assert.Equal(new[] { "Exported", "Local" }, folder.Templates.Select(item => item.Name).OrderBy(item => item));
                    Assert.Equal(2, folder.Templates.Single(item => item.Name == "Exported").GetATPermissionsList().Count);
                }
            }
            finally
            {
                File.Delete(exported);
            }
        }

        [Fact]
        public void DelegationsAreReadFromTheAppliedPathsFile()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                folder.Create("Delegated", TemplateFolder.AllowRead);
                folder.Create("Not delegated", TemplateFolder.AllowRead);
                Guid id = new Guid(folder.Templates.Single(item => item.Name == "Delegated").UniqueID);
                AppliedPath path = new AppliedPath("LDAP://<GUID=0f3c2a1e-0000-4000-8000-000000000001>",
                    new[] { new AppliedActiveTemplate(id, new[] { "S-1-5-32-544", "S-1-5-32-548" }) });
                new AppliedPathsFileStorage(Path.Combine(folder.Dir, ActiveTemplateManager.AppliedFileName)).Save(new[] { path });

                WActiveTemplates.ActiveTemplate.ATDelegationLinksList links = folder.Templates.Single(item => item.Name == "Delegated").GetATDelegationLinksList();

                // No directory here: the container keeps its stored path.
                Assert.Equal(new[] { "S-1-5-32-544", "S-1-5-32-548" }, links.Select(item => item.AccountSID));
                Assert.All(links, item => Assert.Equal(path.Path, item.ContainerPath));
                Assert.Empty(folder.Templates.Single(item => item.Name == "Not delegated").GetATDelegationLinksList());
                Assert.Contains("S-1-5-32-548", WActiveTemplates.MakeDelegatesReport(folder.Templates));
            }
        }

        [Fact]
        public void AppliedPathsRoundTrip()
        {
            string file = Path.GetTempFileName();
            try
            {
                Guid first = Guid.NewGuid(), second = Guid.NewGuid();
                AppliedPathsFileStorage storage = new AppliedPathsFileStorage(file);
                storage.Save(new[]
                {
                    new AppliedPath("LDAP://<GUID=1>", new[] { new AppliedActiveTemplate(first, new[] { "S-1-5-32-544" }), new AppliedActiveTemplate(second, new[] { "S-1-5-32-545", "S-1-5-32-546" }) }),
                    new AppliedPath("LDAP://<GUID=2>", new[] { new AppliedActiveTemplate(second, new[] { "S-1-5-32-547" }) })
                });

                AppliedPath[] loaded = storage.Load().ToArray();

                Assert.Equal(new[] { "LDAP://<GUID=1>", "LDAP://<GUID=2>" }, loaded.Select(item => item.Path));
                Assert.Equal(new[] { first, second }, loaded[0].AppliedActiveTemplates.Select(item => item.ID));
                Assert.Equal(new[] { "S-1-5-32-545", "S-1-5-32-546" }, loaded[0].FindTemplateById(second).PrincipalSSdls);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void TemplateWithoutIDFailsTheWholeList()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                File.WriteAllText(Path.Combine(folder.Dir, WActiveTemplates.TemplatesFileName),
                    "<GarreNoXML>\n<TEMPLATES>\n<TEMPLATE><NAME>No ID</NAME><DESCRIPTION/></TEMPLATE>\n</TEMPLATES>\n</GarreNoXML>");

                Assert.Throws<XmlException>(() => folder.Templates);
            }
        }
    }
}
