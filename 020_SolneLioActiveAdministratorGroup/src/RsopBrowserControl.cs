namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    using SolneLio.Active_Administrator.Common;
    using SolneLio.Active_Administrator.Common.UI.ControlExtensions;
    using System.Windows.Forms;

    /// <summary>
    /// User control for the RSoP Browser.
    /// </summary>
    public partial class RsopBrowserControl : UserControl
    {
        #region Private Fields

        /// <summary>
        /// Reference to the <see cref="SolneLio.Active_Administrator.Common.FrameworkManager"/>. This is the class that
        /// controls all of the UI behaviors for the Group Policy Template MDI (Multiple Document Interface) core control.
        /// </summary>
        private FrameworkManager _frameworkManager = null;

        #endregion Private Fields

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RsopBrowserControl"/> class.
        /// </summary>
        /// <remarks>
        /// Note that because a 'new' instance of <see cref="SolneLio.Active_Administrator.Common.FrameworkManager"/>
        /// is not declared this call will be a call to the singleton class instance already initialized by the core
        /// application.
        /// </remarks>
        public RsopBrowserControl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Get the initialized Framework Manager.
            _frameworkManager = FrameworkManager.Instance;

            // When no manager is available, the list keeps its designer settings. The ascending
            // sort passed here matches the main column sort set in the designer.
            if (null != _frameworkManager)
            {
                // Register this user control with the FrameworkManager.
                _frameworkManager.RegisterControl("RSOP_BROWSER", this);

                // Initialize the ListView control.
                _frameworkManager.InitializeListView(
                    this.ultraListViewRsopBrowser,
                    _frameworkManager.ImageList,
                    Infragistics.Win.UltraWinListView.SelectionType.Extended,
                    Infragistics.Win.UltraWinListView.Sorting.Ascending);
            }
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Clears and re-loads Past Queries into this browser control.
        /// </summary>
        public void DoRefreshBrowser()
        {
            // This is the same action that Load runs. Delete relies on callers to reload the list
            // when needed.
            new Rsop_RefreshBrowserAction().Execute();
        }

        #endregion Public Methods

        #region Event Handlers

        /// <summary>
        /// Handles the ItemDoubleClick event of the ultraListViewRsopBrowser control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs"/> instance containing the event data.</param>
        private void ultraListViewRsopBrowser_ItemDoubleClick(object sender, Infragistics.Win.UltraWinListView.ItemDoubleClickEventArgs e)
        {
            // The cast gives null when the tag is missing or of another type. That null is passed
            // on to the action without a check here.
            var qItem = e.Item.Tag as SolneLio.ActiveAdministrator.AAHelper.CWRSoP.CWRSoPQueryItem;
			new Rsop_RefreshTabAction(qItem).Execute();
		}

        /// <summary>
        /// Handles the Click event of the deleteToolStripMenuItem control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void deleteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Selection is Extended, so several queries may be selected when Delete is chosen. The
            // action reads the selection itself.
            new Rsop_DeletePastQueryAction().Execute();
        }

        /// <summary>
        /// Handles the Load event of the RsopBrowserControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void RsopBrowserControl_Load(object sender, System.EventArgs e)
        {
            // Design mode skips loading so that the designer surface does not run the refresh
            // action.
            if (false == _frameworkManager.IsDesignMode())
            {
                new Rsop_RefreshBrowserAction().Execute();
            }
        }

        /// <summary>
        /// Handles the MouseDown event of the ultraListViewRsopBrowser control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ultraListViewRsopBrowser_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Mouse-down fires before the context menu opens, so the Opening check sees the
            // selection as adjusted by this click.
            this.ultraListViewRsopBrowser.AdjustSelection(e);
        }

        /// <summary>
        /// Handles the Opening event of the contextMenuStripRsopBrowser control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void contextMenuStripRsopBrowser_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu still opens when nothing is selected. Only Delete is disabled, so it cannot
            // run on an empty selection.
            this.deleteToolStripMenuItem.Enabled = (this.ultraListViewRsopBrowser.SelectedItems.Count > 0);
        }

        #endregion Event Handlers
    }
}
