using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
using SolneLio.Active_Administrator.Common;
using Xunit;

namespace SolneLio.Active_Administrator.Desktop_Console.Tests
{
    public class ConsoleTests
    {
        static string[] TabKeys()
        {
            return FrameworkManager.Instance.MainTabControl.Tabs.Cast<UltraTab>().Select(t => t.Key).ToArray();
        }

        [Fact]
        public void OnlyTheDSwitchTurnsOnEventLogging()
        {
            MethodInfo check = typeof(Framework).Assembly.GetType("SolneLio.Active_Administrator.Desktop_Console.Program")
                .GetMethod("CheckEventLoggingArgument", BindingFlags.NonPublic | BindingFlags.Static);

            Assert.True((bool)check.Invoke(null, new object[] { new string[] { "x", "/d" } }));
            Assert.True((bool)check.Invoke(null, new object[] { new string[] { "/D=on" } }));
            Assert.False((bool)check.Invoke(null, new object[] { new string[] { "/DEBUG", "D" } }));
            Assert.False((bool)check.Invoke(null, new object[] { new string[0] }));
        }

        static ToolStripMenuItem MainMenuItem(Framework framework, string key)
        {
            ToolStrip mainMenu = framework.Controls.OfType<UltraToolbarsDockArea>()
                .Single(a => a.DockedPosition == DockedPosition.Top).Controls.OfType<ToolStrip>().Single();
            return (ToolStripMenuItem)mainMenu.Items[key];
        }

        static void ClickStartPageLink(string caption)
        {
            StartPageControl startPage = (StartPageControl)FrameworkManager.Instance.GetRegisteredControl(RegisteredControls.StartPage);
            LinkLabel link = startPage.Controls[0].Controls.OfType<LinkLabel>().Single(l => l.Text == caption);
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
        }

        [Fact]
        public void HelpStartPageOpensTheStartPageAndItsLinksShowTheirModule()
        {
            Framework framework = TestHost.Framework();
            ToolStripMenuItem startPage = (ToolStripMenuItem)MainMenuItem(framework, "Help").DropDownItems["StartPage"];

            framework._mainNavigationControl.NavigateToSecurity();
            startPage.PerformClick();
            startPage.PerformClick();
            Assert.Equal(new[] { "NATIVE_PERMISSIONS_TAB", "ACTIVE_TEMPLATES_TAB", "START_PAGE" }, TabKeys());
            Assert.Equal("START_PAGE", FrameworkManager.Instance.CurrentTabKey);

            ClickStartPageLink("Auditing");
            Assert.Equal(new[] { RegisteredControls.AuditingTab }, TabKeys());

            startPage.PerformClick();
            ClickStartPageLink("Security & Delegation");
            Assert.Equal(new[] { "NATIVE_PERMISSIONS_TAB", "ACTIVE_TEMPLATES_TAB" }, TabKeys());
            Assert.Equal("NATIVE_PERMISSIONS_TAB", FrameworkManager.Instance.CurrentTabKey);

            // The Group Policy view's tabs read the domains as they are built: it goes that far.
            startPage.PerformClick();
            Exception ex = Record.Exception(() => ClickStartPageLink("Group Policy")).InnerException;
            Assert.Contains("GpoTabbedView..ctor", ex.StackTrace);
        }

        [Fact]
        public void BackgroundThreadingMenuItemFollowsTheStoredChoice()
        {
            ToolStripMenuItem tools = MainMenuItem(TestHost.Framework(), "Tools");
            ToolStripMenuItem background = (ToolStripMenuItem)tools.DropDownItems["Check Active Templates In Background"];

            foreach (bool stored in new[] { false, true })
            {
                // The choice stored by an earlier run, read at start as Framework_Load does.
                Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Small Wonders Software\Active Administrator\Preferences")
                    .SetValue("TemplateBackgroundThreading", stored.ToString());
                new MainMenu_InitTemplateBackgroundThreadingAction().Execute();

                tools.ShowDropDown();
                Assert.Equal(stored, background.Checked);
                background.PerformClick();
                tools.HideDropDown();
                Assert.Equal(!stored, FrameworkManager.Instance.GetActiveTemplateBackgroundProcessing());

                // The click stored the new choice for the next start.
                FrameworkManager.Instance.SetActiveTemplateBackgroundProcessing(stored);
                new MainMenu_InitTemplateBackgroundThreadingAction().Execute();
                Assert.Equal(!stored, FrameworkManager.Instance.GetActiveTemplateBackgroundProcessing());
            }
        }

        [Fact]
        public void EachModuleShowsItsOwnViewAndReusesIt()
        {
            NavigationControl navigation = TestHost.Framework()._mainNavigationControl;

            navigation.NavigateToRecover();
            Assert.Equal(new[] { RegisteredControls.ADRestoreTab }, TabKeys());
            navigation.NavigateToAuditing();
            Assert.Equal(new[] { RegisteredControls.AuditingTab }, TabKeys());
            // A second visit shows the view registered on the first (the Group Policy view's tabs
            // read the forest as they are built, so it is left out here).
            navigation.NavigateToRecover();
            Assert.Equal(new[] { RegisteredControls.ADRestoreTab }, TabKeys());
        }
    }
}
