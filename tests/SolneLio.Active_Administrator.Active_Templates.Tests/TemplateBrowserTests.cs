using System.Linq;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinStatusBar;
using Microsoft.Win32;
using SolneLio.Active_Administrator.Active_Templates.UI;
using SolneLio.Active_Administrator.Common;
using Xunit;

namespace SolneLio.Active_Administrator.Active_Templates.Tests
{
    /// <summary>
    /// The Active Templates tab as the Security view creates it, driven by its actions.
    /// </summary>
    public class TemplateBrowserTests
    {
        [Fact]
        public void RefreshListsTheTemplatesOfTheFolder()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                folder.Create("Help Desk", TemplateFolder.AllowRead);
                folder.Create("Account Operators", TemplateFolder.DenyDelete);
                JoinStatusBar();
                ActiveTemplatesTab tab = new ActiveTemplatesTab();

                new ActiveTemplates_RefreshBrowserAction().Execute();

                UltraListView list = ((ATBrowser)FrameworkManager.Instance.GetRegisteredControl("ACTIVE_TEMPLATES_BROWSER")).ultraListViewATBrowser;
                Assert.Equal(new[] { "Account Operators", "Help Desk" }, list.Items.Cast<UltraListViewItem>().Select(item => item.Text).OrderBy(text => text));
            }
        }

        [Fact]
        public void ActivatedTemplateShowsItsPermissions()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                folder.Create("Help Desk", TemplateFolder.AllowRead, TemplateFolder.DenyDelete);
                JoinStatusBar();
                ActiveTemplatesTab tab = new ActiveTemplatesTab();
                new ActiveTemplates_RefreshBrowserAction().Execute();
                ATBrowser browser = (ATBrowser)FrameworkManager.Instance.GetRegisteredControl("ACTIVE_TEMPLATES_BROWSER");

                browser.ultraListViewATBrowser.ActiveItem = browser.ultraListViewATBrowser.Items.Cast<UltraListViewItem>().Single();

                TemplatePermissionsControl permissions = (TemplatePermissionsControl)FrameworkManager.Instance.GetRegisteredControl("ACTIVE_TEMPLATES_PERMISSIONS");
                Assert.Equal("Help Desk", permissions.ultraTextEditorName.Text);
                Assert.Equal(2, permissions.ultraDataSourcePermissions.Rows.Count);
            }
        }

        [Fact]
        public void ChangedFolderIsStoredAsTheTemplateDir()
        {
            using (TemplateFolder folder = new TemplateFolder())
            {
                JoinStatusBar();
                ActiveTemplatesTab tab = new ActiveTemplatesTab();

                new ActiveTemplates_SaveLocationAction().Execute();

                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Small Wonders Software\Active Administrator\Preferences"))
                {
                    Assert.Equal(folder.Dir, key.GetValue("TemplateDir"));
                }
            }
        }

        /// <summary>
        /// The status bar with the message and progress panels, as the main window joins it.
        /// </summary>
        private static void JoinStatusBar()
        {
            FrameworkManager manager = FrameworkManager.Instance;
            if (manager.StatusBar == null)
            {
                UltraStatusPanel message = new UltraStatusPanel();
                message.Key = "StatusMessage";
                UltraStatusPanel progress = new UltraStatusPanel();
                progress.Key = "ProgressBar";
                manager.StatusBar = new UltraStatusBar();
                manager.StatusBar.Panels.AddRange(new UltraStatusPanel[] { message, progress });
            }
        }
    }
}
