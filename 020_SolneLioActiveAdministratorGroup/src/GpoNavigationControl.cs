using System.Collections.Generic;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// The Group Policy group of the navigation pane: the browser of the Group Policy tab that is
    /// shown (GPOs, GPOs by container, history, repository, modeling, troubleshooting). The tab
    /// shown is remembered for the next start.
    /// </summary>
    public class GpoNavigationControl : UserControl
    {
        private FrameworkManager _frameworkManager;
        private Dictionary<string, Control> _browsers = new Dictionary<string, Control>();
        private GpoBrowserControl gpoBrowserControl1;
        private GpoByContainerBrowserControl gpoByContainerBrowserControl1;
        private GpoHistoryBrowserControl gpoHistoryBrowserControl1;
        private GpoRepositoryBrowserControl gpoRepositoryBrowserControl1;
        private RsopBrowserControl rsopBrowserControl1;
        private GpoCSTBrowserControl gpoCSTBrowserControl1;

        public GpoNavigationControl()
        {
            InitializeComponent();
            _browsers.Add("GPO_TAB", gpoBrowserControl1);
            _browsers.Add("GPO_BY_CONTAINER_TAB", gpoByContainerBrowserControl1);
            _browsers.Add("GPO_HISTORY_TAB", gpoHistoryBrowserControl1);
            _browsers.Add("GPO_REPOSITORY_TAB", gpoRepositoryBrowserControl1);
            _browsers.Add("RSOP_TAB", rsopBrowserControl1);
            _browsers.Add("CLIENT_SIDE_TROUBLESHOOTING_TAB", gpoCSTBrowserControl1);

            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.ChangeNavigationBrowser_Event += new FrameworkManager.ChangeNavigationBrowser_EventHandler(OnChangeNavigationBrowser);
            }
        }

        /// <summary>
        /// Shows the browser of a Group Policy tab (others keep the current one) and saves the tab.
        /// A browser loads when it is first shown, once its tab exists.
        /// </summary>
        private void OnChangeNavigationBrowser(object sender, ChangeNavigationBrowser_EventArgs e)
        {
            if (!_browsers.ContainsKey(e.BrowserKey))
            {
                return;
            }
            foreach (KeyValuePair<string, Control> browser in _browsers)
            {
                browser.Value.Visible = browser.Key == e.BrowserKey;
            }
            new GpoAction().SaveGPOSavedTab(e.BrowserKey);
        }

        private Control AddBrowser(Control browser, string name)
        {
            browser.Dock = System.Windows.Forms.DockStyle.Fill;
            browser.Name = name;
            browser.Visible = false;
            this.Controls.Add(browser);
            return browser;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.gpoBrowserControl1 = (GpoBrowserControl)AddBrowser(new GpoBrowserControl(), "gpoBrowserControl1");
            this.gpoByContainerBrowserControl1 = (GpoByContainerBrowserControl)AddBrowser(new GpoByContainerBrowserControl(), "gpoByContainerBrowserControl1");
            this.gpoHistoryBrowserControl1 = (GpoHistoryBrowserControl)AddBrowser(new GpoHistoryBrowserControl(), "gpoHistoryBrowserControl1");
            this.gpoRepositoryBrowserControl1 = (GpoRepositoryBrowserControl)AddBrowser(new GpoRepositoryBrowserControl(), "gpoRepositoryBrowserControl1");
            this.rsopBrowserControl1 = (RsopBrowserControl)AddBrowser(new RsopBrowserControl(), "rsopBrowserControl1");
            this.gpoCSTBrowserControl1 = (GpoCSTBrowserControl)AddBrowser(new GpoCSTBrowserControl(), "gpoCSTBrowserControl1");
            // 
            // GpoNavigationControl
            // 
            this.Name = "GpoNavigationControl";
            this.Size = new System.Drawing.Size(199, 436);
            this.ResumeLayout(false);
        }
    }
}
