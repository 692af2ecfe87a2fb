/*
 * Places a four-group navigation pane in the console and turns group clicks and FrameworkManager
 * navigation requests into views shown through the shared FrameworkManager. Each view is created
 * the first time its area is visited, registered once, and reused after that. Both paths go
 * through the same NavigateTo methods. Recovery and Auditing also refresh their browser controls,
 * while Security and Group Policy reopen the tab saved for them. Initialize must be called after
 * construction, because it shows the first view and subscribes to the requests.
 */
using System;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Auditing.UI.Views;
using SolneLio.Active_Administrator.Group_Policy.UI;
using SolneLio.Active_Administrator.Restore.UI;
using SolneLio.Active_Administrator.Security.UI;
using Infragistics.Win.UltraWinExplorerBar;

namespace SolneLio.Active_Administrator.Desktop_Console
{
    public partial class NavigationControl : UserControl
    {
        /// <summary>
        /// Holds the FrameworkManager singleton, which registers, shows and tabs every view opened
        /// here.
        /// </summary>
        private FrameworkManager _frameworkManager;
        /// <summary>
        /// The view fields stay null until their area is first visited, so a view's constructor
        /// runs only when the user first goes there.
        /// </summary>
        private AuditingView _auditingView;
        private ADRestoreView _adRestoreView;
        private GpoTabbedView _gpoTabbedView;
        private SecurityTabbedView _securityTabbedView;
        /// <summary>
        /// Created on the first start page request and reused on later ones, along with its
        /// StartPageControl.
        /// </summary>
        private FrameworkViewItem _startPageItem;

        public NavigationControl()
        {
            InitializeComponent();
            _frameworkManager = FrameworkManager.Instance;
            
            this.Dock = DockStyle.Fill;
            this.ultraExplorerBar1.ShowDefaultContextMenu = false;
        }
        public void Initialize()
        {
            // Security is shown before the event subscriptions, so it is the view present when
            // Initialize returns.
            this.NavigateToSecurity();

            _frameworkManager.NavigateToAuditingRequest += new EventHandler(this.OnNavigateToAuditingRequest);
            _frameworkManager.NavigateToGPORequest += new EventHandler(this.OnNavigateToGPORequest);
            _frameworkManager.NavigateToRecoveryRequest += new EventHandler(this.OnNavigateToRecoveryRequest);
            _frameworkManager.NavigateToSecurityRequest += new EventHandler(this.OnNavigateToSecurityRequest);
            _frameworkManager.NavigateToStartPageRequest += new EventHandler(this.OnNavigateToStartPageRequest);
           
        }

        private void OnNavigateToStartPageRequest(object sender, EventArgs e)
        {
            // The Groups indices follow the AddRange order in the designer: 0 Security, 1 Group
            // Policy, 2 Auditing, 3 Recovery. Reordering that array breaks every request handler.
            // NavigationAllowGroupReorder is false, so users cannot change the order at runtime.
            this.ultraExplorerBar1.Groups[0].Active = true;

            this.ultraExplorerBar1.PerformAction(UltraExplorerBarAction.CollapseTaskPane);
            // The tab is added before ChangeTab so the tab being selected exists.
            this.AddStartPageTab();
            _frameworkManager.ChangeTab("START_PAGE");
        }

        /// <summary>
        /// No view holds the start page, so it is added as a tab of its own beside the tabs of the
        /// view shown; showing a view clears it with the other tabs.
        /// </summary>
        private void AddStartPageTab()
        {
            // Adding happens only when MainTabControl has no tab with this key, so repeated
            // requests never duplicate the start page.
            if (!_frameworkManager.MainTabControl.Tabs.Exists(RegisteredControls.StartPage))
            {
                if (_startPageItem == null)
                {
                    _startPageItem = new FrameworkViewItem();
                    _startPageItem.Key = RegisteredControls.StartPage;
                    _startPageItem.Caption = "Start Page";
                    _startPageItem.Control = new StartPageControl();
                }
                _frameworkManager.AddViewItem(_startPageItem);
            }
        }

        private void OnNavigateToSecurityRequest(object sender, EventArgs e)
        {
            this.ultraExplorerBar1.Groups[0].Active = true;
            this.ultraExplorerBar1.PerformAction(UltraExplorerBarAction.CollapseTaskPane);
            NavigateToSecurity();
           
        }

        private void OnNavigateToRecoveryRequest(object sender, EventArgs e)
        {
            // Index 3 is the Recovery group, whose container holds adRestoreBrowserControl1.
            this.ultraExplorerBar1.Groups[3].Active = true;
            this.ultraExplorerBar1.PerformAction(UltraExplorerBarAction.CollapseTaskPane);
            NavigateToRecover();
            // The refresh runs after ShowView, so the browser reloads each time Recovery is
            // reached, whether by request or by a click.
            this.adRestoreBrowserControl1.DoRefreshBrowser();
        }

        private void OnNavigateToGPORequest(object sender, EventArgs e)
        {
            this.ultraExplorerBar1.Groups[1].Active = true;
            this.ultraExplorerBar1.PerformAction(UltraExplorerBarAction.CollapseTaskPane);
            NavigateToGPO();
           
        }

        private void OnNavigateToAuditingRequest(object sender, EventArgs e)
        {
            this.ultraExplorerBar1.Groups[2].Active = true;
            this.ultraExplorerBar1.PerformAction(UltraExplorerBarAction.CollapseTaskPane);
            this.NavigateToAuditing();
            this.auditingNavigationControl.DoRefreshBrowser();
           
        }

        private void ultraExplorerBar1_GroupClick(object sender, GroupEventArgs e)
        {
            // The keys are compared case-sensitively against the designer's Key values. A group
            // whose key matches none of them leaves the current view unchanged.
            if (e.Group.Key == "Security")
            {
                NavigateToSecurity();
                return;
            }

            if (e.Group.Key == "Group Policy")
            {
                NavigateToGPO();
                return;
            }

            if (e.Group.Key == "Recovery")
            {
                NavigateToRecover();
                this.adRestoreBrowserControl1.DoRefreshBrowser();
                return;
            }

            if (e.Group.Key == "Auditing")
            {
                this.NavigateToAuditing();
                this.auditingNavigationControl.DoRefreshBrowser();
                return;
            }
            
        }

        private void NavigationControl_Load(object sender, EventArgs e)
        {
            // The creation filter is attached when the control loads rather than in the
            // constructor.
            this.ultraExplorerBar1.CreationFilter = new ExplorerBar_RemoveQuickCustomizeButtonCreationFilter();
        }

        public void NavigateToSecurity()
        {
            // Registration happens only on the first call. Later calls pass the existing
            // SecurityTabbedView's key to ShowView again.
            if (_securityTabbedView == null)
            {
                _securityTabbedView = new SecurityTabbedView();
                _frameworkManager.RegisterView(FrameworkViewEnums.SECURITY, _securityTabbedView);
            }
            SecurityAction secAction = new SecurityAction();
            // The tab name returned by LoadSecuritySavedTab is handed to ShowView, which opens the
            // Security view at that tab.
            string tab = secAction.LoadSecuritySavedTab();
            _frameworkManager.ShowView(FrameworkViewEnums.SECURITY, tab);
        }

        public void NavigateToRecover()
        {
            if (_adRestoreView == null)
            {
                _adRestoreView = new ADRestoreView();
                _frameworkManager.RegisterView(FrameworkViewEnums.RECOVERY, _adRestoreView);
            }
            // Unlike Security and Group Policy, no tab name is passed here, so ShowView gets only
            // the view key.
            _frameworkManager.ShowView(FrameworkViewEnums.RECOVERY);
        }

        public void NavigateToGPO()
        {
            if (_gpoTabbedView == null)
            {
                _gpoTabbedView = new GpoTabbedView();
                _frameworkManager.RegisterView(FrameworkViewEnums.GROUP_POLICY, _gpoTabbedView);
            }
            // Mirrors NavigateToSecurity: the Group Policy view opens at the tab that
            // LoadGPOSavedTab returns.
            GpoAction gpoAction = new GpoAction();
            string tab = gpoAction.LoadGPOSavedTab();
            _frameworkManager.ShowView(FrameworkViewEnums.GROUP_POLICY, tab);
        }

        public void NavigateToAuditing()
        {
            if (_auditingView == null)
            {
                _auditingView = new AuditingView();
                _frameworkManager.RegisterView(FrameworkViewEnums.AUDITING, _auditingView);
            }
            _frameworkManager.ShowView(FrameworkViewEnums.AUDITING);

        }

    }
}
