namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public partial class GpoHistoryBrowserControl : System.Windows.Forms.UserControl
    {
        #region Private Fields

        /// <summary>
        /// Reference to the <see cref="SolneLio.Active_Administrator.Common.FrameworkManager"/>. This is the class that
        /// controls all of the UI behaviors for the Group Policy Template MDI (Multiple Document Interface) core control.
        /// </summary>
        private SolneLio.Active_Administrator.Common.FrameworkManager _frameworkManager = null;

        #endregion Private Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GpoHistoryBrowserControl"/> class.
        /// </summary>
        /// <remarks>
        /// Note that because a 'new' instance of <see cref="SolneLio.Active_Administrator.Common.FrameworkManager"/>
        /// is not declared this call will be a call to the singleton class instance already initialized by the core
        /// application.
        /// </remarks>
        public GpoHistoryBrowserControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Get the initialized Framework Manager.
            _frameworkManager = SolneLio.Active_Administrator.Common.FrameworkManager.Instance;

            // When no manager instance is available, the control is neither registered nor its
            // tree set up. The rest of the constructor still runs.
            if (null != _frameworkManager)
            {
                // Register this user control with the FrameworkManager.
                _frameworkManager.RegisterControl("GPO_HISTORY_BROWSER", this);

                // Initialize the TreeView.
                _frameworkManager.InitializeTreeView(this.ultraTreeGpoHistory, Infragistics.Win.UltraWinTree.SelectType.Single);
            }
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Clears and re-loads the historical GPO nodes that are displayed in this browser control.
        /// </summary>
        public void DoRefreshBrowser()
        {
            // The location is loaded before the browser is refreshed, and that order should be
            // kept. Load and the Refresh menu item repeat these same two steps.
            new GpoHistory_LoadLocationAction().Execute();
            new GpoHistory_RefreshBrowserAction().Execute();
        }

        #endregion Public Methods

        #region Event Handlers

        /// <summary>
        /// Handles the BeforeExpand event of the ultraTreeGpoHistory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinTree.CancelableNodeEventArgs"/> instance containing the event data.</param>
        private void ultraTreeGpoHistory_BeforeExpand(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            // This runs on every expand, not just the first one. No argument other than the
            // expanding node is passed.
            new GpoHistory_LoadGpoItemsAction(e.TreeNode).Execute();
        }

        /// <summary>
        /// Handles the AfterSelect event of the ultraTreeGpoHistory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinTree.SelectEventArgs"/> instance containing the event data.</param>
        private void ultraTreeGpoHistory_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            new GpoHistory_RefreshTabAction().Execute();
        }

        /// <summary>
        /// Handles the MouseDown event of the ultraTreeGpoHistory control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ultraTreeGpoHistory_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // This runs before the menu is configured, so the configuration step sees whatever
            // node state this mouse-down has left.
            new SolneLio.Active_Administrator.Common.RightClick_AutoActivateAction(sender, e).Execute();
            // Menu items are set up here on each mouse-down. No Opening handler is wired in the
            // designer.
            new GpoHistory_ConfigureBrowserRightClickMenuAction().Execute();
        }

        /// <summary>
        /// Handles the Click event of the editGPOToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void editGPOToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new GpoHistory_DoEditGpoAction().Execute();
        }

        /// <summary>
        /// Handles the Click event of the removeHistoryToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void removeHistoryToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The action takes no arguments. What it removes is decided inside the action, not by
            // this handler.
            new GpoHistory_RemoveAllHistoryItemsAction().Execute();
        }

        /// <summary>
        /// Handles the Click event of the changeHistoryLocationToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void changeHistoryLocationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new GpoHistory_ChangeLocationAction().Execute();
        }

        /// <summary>
        /// Handles the Load event of the GpoHistoryBrowser control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GpoHistoryBrowserControl_Load(object sender, System.EventArgs e)
        {
            // Design mode skips loading so that the designer surface does not run the location and
            // browser actions. The manager is used here without the null check the constructor
            // makes.
            if (false == _frameworkManager.IsDesignMode())
            {
                new GpoHistory_LoadLocationAction().Execute();
                new GpoHistory_RefreshBrowserAction().Execute();
            }
        }

        /// <summary>
        /// Handles the Click event of the toolStripMenuItemConnectToDC control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void toolStripMenuItemConnectToDC_Click(object sender, System.EventArgs e)
        {
            // This item's text is "Refresh" despite its name. It runs the same two steps as
            // DoRefreshBrowser, in the same order.
            new GpoHistory_LoadLocationAction().Execute();
            new GpoHistory_RefreshBrowserAction().Execute();
        }

        #endregion Event Handlers
    }
}
