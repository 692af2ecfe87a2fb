namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public partial class GpoByContainerBrowserControl : System.Windows.Forms.UserControl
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
        /// Initializes a new instance of the <see cref="GpoByContainerBrowserControl"/> class.
        /// </summary>
        /// <remarks>
        /// Note that because a 'new' instance of <see cref="SolneLio.Active_Administrator.Common.FrameworkManager"/>
        /// is not declared this call will be a call to the singleton class instance already initialized by the core
        /// application.
        /// </remarks>
        public GpoByContainerBrowserControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Get the initialized Framework Manager.
            _frameworkManager = SolneLio.Active_Administrator.Common.FrameworkManager.Instance;

            // When no manager instance is available, the control is neither registered nor its
            // tree set up. This tree uses the directory image list rather than the default.
            if (null != _frameworkManager)
            {
                // Register this user control with the FrameworkManager.
                _frameworkManager.RegisterControl("GPO_BY_CONTAINER_BROWSER", this);

                // Initialize the TreeView.
                _frameworkManager.InitializeTreeView(this.ultraTreeGpoByContainerBrowser, _frameworkManager.ActiveDirectoryImageList, Infragistics.Win.UltraWinTree.SelectType.Single);
            }
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Clears and re-loads the container nodes that are displayed in this browser control.
        /// </summary>
        public void DoRefreshBrowser()
        {
            // Unlike the history browser, refreshing here loads no location first.
            new GpoByContainer_RefreshBrowserAction().Execute();
        }

        #endregion Public Methods

        #region Event Handlers

        /// <summary>
        /// Handles the BeforeExpand event of the ultraTreeGpoByContainerBrowser control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinTree.CancelableNodeEventArgs"/> instance containing the event data.</param>
        private void ultraTreeGpoByContainerBrowser_BeforeExpand(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
			// Only directory COM errors are caught. Any other exception from expanding propagates
			// to the caller.
			try
			{
				// Expanding a node queries the directory, so it can fail if the container or the
				// connection has changed since the tree was built.
				new GpoByContainer_ExpandTreeNode(e.TreeNode).Execute();
			}
			catch (System.DirectoryServices.DirectoryServicesCOMException)
			{
				// On a directory error the whole tree is rebuilt instead of the one node being
				// retried. The node being expanded may not survive that rebuild.
				DoRefreshBrowser();
			}
		}

        /// <summary>
        /// Handles the AfterSelect event of the ultraTreeGpoByContainerBrowser control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinTree.SelectEventArgs"/> instance containing the event data.</param>
        private void ultraTreeGpoByContainerBrowser_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
			new Actions.Gpo_By_Container.GpoByContainer_RefreshTabAction().Execute();
        }

        /// <summary>
        /// Handles the MouseDown event of the ultraTreeGpoByContainerBrowser control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ultraTreeGpoByContainerBrowser_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only activation happens on mouse-down. No code in this control changes which menu
            // items are enabled, so all of them stay available.
            new SolneLio.Active_Administrator.Common.RightClick_AutoActivateAction(sender, e).Execute();
        }

        /// <summary>
        /// Handles the Click event of the reportContainerGPOLinksToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void reportContainerGPOLinksToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new GpoByContainer_ReportGPOLinksAction().Execute();
        }

        /// <summary>
        /// Handles the Click event of the removeBrokenLinksToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void removeBrokenLinksToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new GpoByContainer_RemoveBrokenLinksAction().Execute();
        }

        /// <summary>
        /// Handles the Click event of the propertiesToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void propertiesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new GpoByContainer_PropertiesAction().Execute();
        }

        /// <summary>
        /// Handles the Click event of the connectToDomainControllerToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void connectToDomainControllerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
			// Connecting does not itself call DoRefreshBrowser from this handler.
			new GpoByContainer_ConnectToDCAction().Execute();
        }

        /// <summary>
        /// Handles the Click event of the refreshToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void refreshToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // This goes through DoRefreshBrowser so that the menu and the error path of
            // BeforeExpand share one refresh route.
            DoRefreshBrowser();
        }

        /// <summary>
        /// Handles the VisibleChanged event of the ultraTreeGpoByContainerBrowser control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void ultraTreeGpoByContainerBrowser_VisibleChanged(object sender, System.EventArgs e)
        {
			// The tree is only reloaded while it is empty, so that showing and hiding the
			// docked window does not rebuild and re-enumerate all nodes each time.
			if (this.ultraTreeGpoByContainerBrowser.Nodes.Count <= 0)
			{
				new GpoByContainer_RefreshBrowserAction().Execute();
				// ActiveNode is read after the refresh, so it refers to whatever node the refresh
				// left active, which may be none.
				new SolneLio.Active_Administrator.Common.UI.CommonUI_AutoExpandTreeNodeAction(this.ultraTreeGpoByContainerBrowser, this.ultraTreeGpoByContainerBrowser.ActiveNode).Execute();
			}
		}

        #endregion Event Handlers
    }
}
