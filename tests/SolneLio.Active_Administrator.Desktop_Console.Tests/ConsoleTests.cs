using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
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

        [Fact]
        public void StartPageCommandAddsAndSelectsTheStartPageTab()
        {
            Framework framework = TestHost.Framework();
            UltraToolbarsManager toolbars = FrameworkManager.Instance.ToolbarsManager;
            MethodInfo toolClick = typeof(Framework).GetMethod("ultraToolbarsManager1_ToolClick", BindingFlags.NonPublic | BindingFlags.Instance);

            framework._mainNavigationControl.NavigateToSecurity();
            Assert.Equal(new[] { "NATIVE_PERMISSIONS_TAB", "ACTIVE_TEMPLATES_TAB" }, TabKeys());

            for (int i = 0; i < 2; i++)
                toolClick.Invoke(framework, new object[] { toolbars, new ToolClickEventArgs(toolbars.Tools["StartPage"]) });

            Assert.Equal(new[] { "NATIVE_PERMISSIONS_TAB", "ACTIVE_TEMPLATES_TAB", "START_PAGE" }, TabKeys());
            Assert.Equal("START_PAGE", FrameworkManager.Instance.CurrentTabKey);
            Assert.IsType<StartPageControl>(FrameworkManager.Instance.GetRegisteredControl(RegisteredControls.StartPage));
        }

        [Fact]
        public void BackgroundThreadingMenuItemIsToggledAndStored()
        {
            Framework framework = TestHost.Framework();
            ToolStrip mainMenu = framework.Controls.OfType<UltraToolbarsDockArea>()
                .Single(a => a.DockedPosition == DockedPosition.Top).Controls.OfType<ToolStrip>().Single();
            ToolStripMenuItem tools = (ToolStripMenuItem)mainMenu.Items["Tools"];
            ToolStripMenuItem background = (ToolStripMenuItem)tools.DropDownItems["Check Active Templates In Background"];

            Assert.True(background.Checked);
            background.PerformClick();
            Assert.False(background.Checked);
            Assert.False(FrameworkManager.Instance.GetActiveTemplateBackgroundProcessing());

            // The next start reads the stored choice back.
            FrameworkManager.Instance.SetActiveTemplateBackgroundProcessing(true);
            new MainMenu_InitTemplateBackgroundThreadingAction().Execute();
            Assert.False(FrameworkManager.Instance.GetActiveTemplateBackgroundProcessing());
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
