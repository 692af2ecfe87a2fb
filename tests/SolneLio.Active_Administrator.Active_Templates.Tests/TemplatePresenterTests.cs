using System;
using System.Collections.Generic;
using System.Linq;
using SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.ActiveTemplateView;
using SolneLio.Active_Administrator.Common.Schema;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using Xunit;

namespace SolneLio.Active_Administrator.Active_Templates.Tests
{
    /// <summary>
    /// The template dialog's presenter saving through the template store, as the New and Modify
    /// actions and the Security view's "create template from permissions" run it.
    /// </summary>
    public class TemplatePresenterTests
    {
        [Fact]
        public void TemplateCreatedFromPermissionsIsStored()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                CWADPermissions.CWADPermList permissions = new CWADPermissions.CWADPermList();
                permissions.Add(new CWADPermissions.CWPerm { _longType = 0, _mask = 0x10, _flags = 2 });
                FakeView view = new FakeView();
                WActiveTemplatePresenter presenter = new WActiveTemplatePresenter(folder.Manager.wActiveTemplates.GetActiveTemplateList(true), permissions) { View = view };

                view.Load();
                view.TemplateName = "From permissions";
                view.Raise(ActiveTemplateCommand.Save);

                Assert.Null(view.Error);
                WActiveTemplates.ActiveTemplate template = folder.Templates.Single();
                Assert.Equal("From permissions", template.Name);
                Assert.Equal(TemplateFolder.AllowRead, template.GetATPermissionsList().Single().ace);
            }
        }

        [Fact]
        public void ModifiedTemplateIsSavedUnderItsID()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                folder.Create("Before", TemplateFolder.AllowRead, TemplateFolder.DenyDelete);
                WActiveTemplates.ActiveTemplate stored = folder.Templates.Single();
                FakeView view = new FakeView();
                WActiveTemplatePresenter presenter = new WActiveTemplatePresenter(folder.Manager.wActiveTemplates.GetActiveTemplateList(false), stored) { View = view };

                view.Load();
                view.TemplateName = "After";
                view.Raise(ActiveTemplateCommand.Save);

                Assert.Null(view.Error);
                WActiveTemplates.ActiveTemplate template = folder.Templates.Single();
                Assert.Equal(stored.UniqueID, template.UniqueID);
                Assert.Equal("After", template.Name);
                Assert.Equal(2, template.GetATPermissionsList().Count);
            }
        }

        [Fact]
        public void NewTemplateWithATakenNameIsRefused()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                folder.Create("Taken", TemplateFolder.AllowRead);
                CWADPermissions.CWADPermList permissions = new CWADPermissions.CWADPermList();
                permissions.Add(new CWADPermissions.CWPerm { _longType = 0, _mask = 0x10, _flags = 2 });
                FakeView view = new FakeView();
                WActiveTemplatePresenter presenter = new WActiveTemplatePresenter(folder.Manager.wActiveTemplates.GetActiveTemplateList(true), permissions) { View = view };

                view.Load();
                view.TemplateName = "Taken";
                view.Raise(ActiveTemplateCommand.Save);

                Assert.Contains("already exists", view.Error);
                Assert.Single(folder.Templates);
            }
        }

        [Fact]
        public void LinkedTemplateCannotTakeAnotherTemplatesName()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                folder.Create("First", TemplateFolder.AllowRead);
                folder.Create("Second", TemplateFolder.DenyDelete);
                WActiveTemplates.ActiveTemplate stored = folder.Templates.Single(t => t.Name == "Second");
                stored.GetATDelegationLinksList().Add(new WActiveTemplates.ActiveTemplate.ATDelegationLink { AccountSID = "S-1-5-32-544", ContainerPath = "LDAP://OU=Sales,DC=corp,DC=example" });
                FakeView view = new FakeView();
                WActiveTemplatePresenter presenter = new WActiveTemplatePresenter(folder.Manager.wActiveTemplates.GetActiveTemplateList(false), stored) { View = view };

                view.Load();
                view.TemplateName = "First";
                view.Raise(ActiveTemplateCommand.Save);

                Assert.Contains("already exists", view.Error);
                Assert.Equal(new[] { "First", "Second" }, folder.Templates.Select(t => t.Name).OrderBy(n => n));
            }
        }

        /// <summary>
        /// The dialog's side as the presenter sees it: the name typed and the buttons pressed.
        /// </summary>
        private sealed class FakeView : IActiveTemplateView
        {
            private readonly List<TemplatePermission> _permissions = new List<TemplatePermission>();

            public string Error { get; private set; }
            public string Caption { set { } }
            public bool SaveAsCommandEnabled { set { } }
            public string TemplateName { get; set; }
            public string TemplateDescription { get; set; }
            public string SelectedObjectClassesFilter { get; set; }
            public SchemaClass SelectedSchemaClass { get { return null; } }
            public ICollection<PotentialPermission> SelectedPotentialPermissions { get { return new PotentialPermission[0]; } }
            public ICollection<TemplatePermission> SelectedTemplatePermissions { get { return new TemplatePermission[0]; } }

            public event EventHandler<EventArgs> ObjectClassesFilterSelected = delegate { };
            public event EventHandler<EventArgs> SchemaDescriptorSelected = delegate { };
            public event EventHandler<CommandEventArgs> CommandRaised = delegate { };
            public event EventHandler<EventArgs> ViewLoaded = delegate { };

            public void Load()
            {
                ViewLoaded(this, EventArgs.Empty);
            }

            public void Raise(ActiveTemplateCommand command)
            {
                CommandRaised(this, new CommandEventArgs(command));
            }

            public void AddObjectClassesFilters(IEnumerable<string> objectClassesFilters) { }
            public void AddSchemaClasses(IEnumerable<SchemaClass> schemaClasses) { }
            public void AddPotentialPermissions(IEnumerable<PotentialPermission> permissions) { }
            public void AddTemplatePermissions(IEnumerable<TemplatePermission> templatePermissions) { _permissions.AddRange(templatePermissions); }
            public void RemoveSelectedTemplatePermissions() { }
            public bool ShowView() { return true; }
            public void HideView() { }
            public bool Confirm(string confirmationText) { return true; }
            public void ShowError(string errorText) { Error = errorText; }
            public void ShowException(Exception ex) { Error = ex.ToString(); }
        }
    }
}
