using System.Windows.Forms;
using Infragistics.Win.UltraWinStatusBar;
using Xunit;

namespace SolneLio.Active_Administrator.Common.Tests
{
    public class FrameworkManagerTests
    {
        class TwoTabView : FrameworkView
        {
            public TwoTabView(Control first, Control second)
            {
                Init(ModuleEnums.SECURITY_ACTIVE_TEMPLATES, new string[] { "FIRST_TAB", "SECOND_TAB" },
                    new string[] { "First", "Second" }, new Control[] { first, second });
            }
        }

        class LoadAction : ActionBase
        {
            public void Load(int maximum, int items)
            {
                StartProgress(maximum, "Loading...");
                for (int i = 0; i < items; i++)
                    UpdateProgress();
            }
        }

        public FrameworkManagerTests()
        {
            TestHost.Init();
            TestHost.NavigationManagerWithoutDirectory();
        }

        [Fact]
        public void ViewsBecomeTabsAndChangingTabSwitchesNavigation()
        {
            FrameworkManager manager = TestHost.Framework();
            UserControl first = new UserControl();
            UserControl second = new UserControl();
            string browser = null;
            manager.ChangeNavigationBrowser_Event += (s, e) => browser = e.BrowserKey;

            manager.RegisterView(FrameworkViewEnums.SECURITY, new TwoTabView(first, second));
            manager.ShowView(FrameworkViewEnums.SecurityTabbedView, "SECOND_TAB");

            Assert.Equal(2, manager.MainTabControl.Tabs.Count);
            Assert.Same(second, manager.GetRegisteredControl("SECOND_TAB"));
            Assert.True(manager.MainTabControl.Tabs["SECOND_TAB"].Selected);

            manager.ChangeTab("FIRST_TAB");
            Assert.Equal("FIRST_TAB", browser);
            Assert.Equal("FIRST_TAB", manager.CurrentTabKey);
        }

        [Fact]
        public void FirstControlRegisteredUnderAKeyIsKept()
        {
            FrameworkManager manager = TestHost.Framework();
            UserControl kept = new UserControl();

            manager.RegisterControl("TEST_KEPT", kept);
            manager.RegisterControl("TEST_KEPT", new UserControl());

            Assert.Same(kept, manager.GetRegisteredControl("TEST_KEPT"));
            Assert.Null(manager.GetRegisteredControl("TEST_MISSING"));
        }

        [Fact]
        public void ProgressStopsAtMaximumAndEndsHidden()
        {
            UltraStatusPanel progress = TestHost.Framework().StatusBar.Panels["ProgressBar"];
            LoadAction action = new LoadAction();

            action.Load(2, 3);
            Assert.Equal(2, progress.ProgressBarInfo.Value);
            Assert.True(progress.Visible);

            action.Execute();
            Assert.Equal(0, progress.ProgressBarInfo.Value);
            Assert.False(progress.Visible);
        }
    }
}
