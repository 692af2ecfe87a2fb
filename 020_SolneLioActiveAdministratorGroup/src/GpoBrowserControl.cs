/*
 * Shows the managed domain controllers as a tree and offers a right-click menu of Group Policy
 * operations. The constructor fetches the navigation, framework and group policy manager
 * singletons, registers the control and subscribes to the navigation manager's managed-DC change
 * event. When that event fires, the tree is rebuilt with one expandable node per domain
 * controller. Expanding a domain controller node makes it the current domain controller and
 * domain. A mouse down records the node under the pointer in _clickedNode, which the menu handlers
 * then act on, and most changing operations are followed by a browser refresh action.
 */
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;
using static SolneLio.ActiveAdministrator.AAHelper.CWGPOList;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	/// <summary>
	/// Class GpoBrowserControl
	/// </summary>
	public class GpoBrowserControl : System.Windows.Forms.UserControl
	{

		#region "Member Variables"
        /// <summary>
        /// Singleton instances fetched once in the constructor and shared by every handler below.
        /// </summary>
        private SolneLio.Active_Administrator.Common.NavigationManager _navigationManager = null;
        private SolneLio.Active_Administrator.Common.FrameworkManager _frameworkManager = null;
        private GroupPolicyManager _groupPolicyManager = null;
		/// <summary>
		/// Label of the node as it was before a rename began, put back by
		/// treeViewMain_AfterLabelEdit when the rename call returns nonzero.
		/// </summary>
		private System.String _renameGpoSavedText = null;
        /// <summary>
        /// Node under the pointer at the last mouse down in the tree, set in
        /// treeViewMain_MouseDown; the menu handlers read its Tag to find the Group Policy object
        /// they act on.
        /// </summary>
        internal Infragistics.Win.UltraWinTree.UltraTreeNode _clickedNode = null;

		#endregion // "Member Variables"
        /// <summary>
        /// Holds the delegate subscribed to ManagedDCsChangedEvent, so the same instance stays
        /// reachable after subscription.
        /// </summary>
        private Common.NavigationManager.ManagedDCsChangedEventHandler _managedDCsDelegate = null;

        #region "Designer Variables"
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripGpoBrowser;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemNew;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemExplore;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemCopy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDelete;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReports;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGpoSettingsReport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemGpoAffectedRegistryKeysReport;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemDomainGpoSummaryReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemBackup;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRestore;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAddToOfflineRepository;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemProperties;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConnectToDC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditor1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemRefresh;
        private System.Windows.Forms.ToolStripMenuItem addLinkToolStripMenuItem;
        public Infragistics.Win.UltraWinTree.UltraTree treeViewMain;
        #endregion // "Designer Variables"

		#region "Class Definition"

		public GpoBrowserControl() : base()
		{
			// Runs first so that treeViewMain exists before the framework manager initializes it
			// below.
			InitializeComponent();
            _navigationManager = NavigationManager.Instance;
            _frameworkManager = FrameworkManager.Instance;
            _groupPolicyManager = GroupPolicyManager.Instance;
            if (_frameworkManager != null)
            {
                // Registration and tree setup are skipped when the framework manager instance is
                // null; the tree then keeps only its designer settings.
                _frameworkManager.RegisterControl("GPO_BROWSER", this);
                _frameworkManager.InitializeTreeView(this.treeViewMain, Infragistics.Win.UltraWinTree.SelectType.Single);
            }
            // Must follow the singleton lookups, because RegisterEventHandlers subscribes through
            // _navigationManager.
            this.RegisterEventHandlers();
		}
        /// <summary>
        /// Public entry point that runs the same refresh action the Refresh menu item uses.
        /// </summary>
        public void DoRefreshBrowser()
        {
            new Gpo_RefreshBrowserAction().Execute();
        }
        private void RegisterEventHandlers()
        {
            this._managedDCsDelegate = new NavigationManager.ManagedDCsChangedEventHandler(this.OnAddDomainControllers);
            _navigationManager.ManagedDCsChangedEvent += _managedDCsDelegate;
        }
        private void treeViewMain_BeforeExpand(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
        {
            // Loading of the node's children is left to the expand action, which receives the node
            // about to open.
            new Gpo_ExpandTreeNode((Infragistics.Win.UltraWinTree.UltraTreeNode)e.TreeNode).Execute();
        }
        private void treeViewMain_AfterExpand(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            // A domain controller node's Tag wraps its DomainController in a TagObjectHelper.
            TagObjectHelper helper = e.TreeNode.Tag as TagObjectHelper;
            // A Tag may hold a TagObjectHelper wrapper or the object itself, so both forms are
            // reduced to one object before the type test.
            object obj = helper != null ? helper.WrappedObject : e.TreeNode.Tag;
            // Only domain controller nodes change the current domain controller and domain.
            // Expanding any other node leaves both unchanged.
            if (obj is System.DirectoryServices.ActiveDirectory.DomainController)
            {
                System.DirectoryServices.ActiveDirectory.DomainController dc = obj as System.DirectoryServices.ActiveDirectory.DomainController;
                    _navigationManager.DomainController = dc;
                    _navigationManager.CurrentDomain = dc.Domain;
            }
        }
        private void treeViewMain_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
        {
            // Set on every selection change, including one that ends with no selection.
            _groupPolicyManager.NavigationInitialized = true;
            // The tab refresh runs only for exactly one selected node; the tree is configured for
            // single selection.
            if (e.NewSelections.Count == 1)
            {
                new Gpo_RefreshTabAction().Execute();
            }
        }	/// <summary>
		/// Called when AddDomainControllers event is received.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
        private void OnAddDomainControllers(object sender, Common.DomainControllerList_EventArgs args)
        {
            // The event carries the complete list of managed domain controllers, which replaces
            // the tree contents.
            Common.DomainControllerList dcList = args.ManagedDomainControllers;
            this.AddDomainControllers(dcList);
        }
		/// <summary>
		/// Creates nodes in the tree control, one for each domain controller contained in the
		/// DomainControllerList.
		/// </summary>
		/// <param name="dcList">DomainControllerList object containing the managed domain controllers.</param>
        private void AddDomainControllers(Common.DomainControllerList dcList)
        {

            // Existing nodes are cleared so the tree reflects only the new list; a list of two
            // controllers yields two top-level nodes, and an empty list leaves the tree empty.
            this.treeViewMain.Nodes.Clear();
            Infragistics.Win.UltraWinTree.UltraTreeNode newNode;
            foreach (System.DirectoryServices.ActiveDirectory.DomainController dc in dcList.GetDCs())
            {
                newNode = new Infragistics.Win.UltraWinTree.UltraTreeNode();
                // The wrapper placed here is what treeViewMain_AfterExpand unwraps to find the
                // DomainController.
                newNode.Tag = new Common.TagObjectHelper(dc, false);
                newNode.Text = dc.Name;
                newNode.Override.NodeAppearance.Image = Resource1.domain_controller;
                newNode.Override.SelectedNodeAppearance.Image = Resource1.domain_controller;
                this.treeViewMain.Nodes.Add(newNode);
                // A placeholder child, keyed by the controller name with the text "<Error>", gives
                // each node an expand indicator so that BeforeExpand can fire and load the real
                // children.
                newNode.Nodes.Add(new Infragistics.Win.UltraWinTree.UltraTreeNode(dc.Name, "<Error>"));
            }
        }
		#endregion // "Class Definition"

        #region "ContextMenu Event Handlers"
        private void treeViewMain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Activate the clicked node on right-click, to update contextmenu and toolbar
            new RightClick_AutoActivateAction(sender, e).Execute();

            // Stored before the menu opens so the menu handlers know which node was clicked; this
            // is null when the click lands on no node.
            _clickedNode = this.treeViewMain.GetNodeFromPoint(new System.Drawing.Point(e.X, e.Y));
            // Sets up the context menu for the node just clicked.
            new Gpo_ConfigureBrowserMenuAction(_clickedNode).Execute();
        }
        private void toolStripMenuItemConnectToDC_Click(object sender, System.EventArgs e)
        {
            new Gpo_ConnectToDCAction().Execute();
        }
        private void toolStripMenuItemNew_Click(object sender, System.EventArgs e)
        {
            // The browser is refreshed after the action so the tree shows the new object.
            new Gpo_DoNewGpoAction().Execute();
            new Gpo_RefreshBrowserAction().Execute();
        }
        private void toolStripMenuItemEdit_Click(object sender, System.EventArgs e)
        {
            // Nothing happens unless the clicked node's Tag is a CWGroupPolicyObject, so domain
            // controller nodes and other nodes are ignored.
            CWGroupPolicyObject cWGroupPolicyObject = _clickedNode.Tag as CWGroupPolicyObject;
            if (cWGroupPolicyObject != null)
            {
                cWGroupPolicyObject.EditGPO();
                new Gpo_RefreshBrowserAction().Execute();
            }
        }
        private void toolStripMenuItemExplore_Click(object sender, System.EventArgs e)
        {
            CWGroupPolicyObject cWGroupPolicyObject = _clickedNode.Tag as CWGroupPolicyObject;
            if (cWGroupPolicyObject != null)
            {
                cWGroupPolicyObject.ExploreGPO();
                new Gpo_RefreshBrowserAction().Execute();
            }
        }

        private void toolStripMenuItemCopy_Click(object sender, System.EventArgs e)
        {
            new Gpo_DoCopyAction().Execute();
            new Gpo_RefreshBrowserAction().Execute();
        }
        private void toolStripMenuItemDelete_Click(object sender, System.EventArgs e)
        {
            new Gpo_DoDeleteAction().Execute();
            new Gpo_RefreshBrowserAction().Execute();
        }
        private void toolStripMenuItemRename_Click(object sender, System.EventArgs e)
        {
            if (_clickedNode != null)
            {
                // The current label is saved before editing starts so a failed rename can restore
                // it.
                _renameGpoSavedText = _clickedNode.Text;
                _clickedNode.BeginEdit();
            }
        }
        private void treeViewMain_AfterLabelEdit(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            // The object is taken from _clickedNode and the new name from e.TreeNode; these are
            // the same node when editing was started by the Rename item.
            CWGroupPolicyObject cWGroupPolicyObject = _clickedNode.Tag as CWGroupPolicyObject;
            if (cWGroupPolicyObject != null)
            {
                int returnCode = cWGroupPolicyObject.Rename(e.TreeNode.Text);
                // A nonzero return code is treated as failure, and the node label goes back to the
                // saved text.
                if (returnCode != 0)
                {
                    _clickedNode.Text = _renameGpoSavedText;
                }
            }
        }
        private void toolStripMenuItemGpoSettingsReport_Click(object sender, System.EventArgs e)
        {
            CWGroupPolicyObject cWGroupPolicyObject = _clickedNode.Tag as CWGroupPolicyObject;
            if (cWGroupPolicyObject != null)
            {
                cWGroupPolicyObject.ShowGPOReport();
            }
        }
        private void toolStripMenuItemGpoAffectedRegistryKeysReport_Click(object sender, System.EventArgs e)
        {
            CWGroupPolicyObject cWGroupPolicyObject = _clickedNode.Tag as CWGroupPolicyObject;
            if (cWGroupPolicyObject != null)
            {
                cWGroupPolicyObject.ShowGPOAffectedRegistryReport();
            }
        }
        private void toolStripMenuItemDomainGpoSummaryReport_Click(object sender, System.EventArgs e)
        {
            CWGroupPolicyObject cWGroupPolicyObject = _clickedNode.Tag as CWGroupPolicyObject;
            if (cWGroupPolicyObject != null)
            {
                // The report uses the name of the current domain controller, which
                // treeViewMain_AfterExpand sets when a domain controller node is expanded.
                cWGroupPolicyObject.ShowDomainGPOSummaryReport(_navigationManager.DomainController.Name);
            }
        }
        private void toolStripMenuItemBackup_Click(object sender, System.EventArgs e)
        {
            new Gpo_DoBackupAction().Execute();
        }
        private void toolStripMenuItemRestore_Click(object sender, System.EventArgs e)
        {
            new Gpo_DoRestoreAction().Execute();
        }
        private void toolStripMenuItemAddToOfflineRepository_Click(object sender, System.EventArgs e)
        {
            new Gpo_AddToOfflineRepositoryAction().Execute();
            // The repository browser, not this tree, is refreshed, since the action adds to the
            // offline repository.
            new GpoRepository_RefreshBrowserAction().Execute();
        }
        private void toolStripMenuItemProperties_Click(object sender, System.EventArgs e)
        {
            // The window handle is passed as a 32-bit integer together with the clicked node's Tag
            // cast directly to CWGroupPolicyObject.
            new Gpo_DoPropertySheetAction((System.Int32)this.Handle, (CWGroupPolicyObject)_clickedNode.Tag).Execute();
            new Gpo_RefreshBrowserAction().Execute();
        }
        #endregion // "ContextMenu Event Handlers"
        #region "TabControl Event Handlers"
        private void toolStripMenuItemRefresh_Click(object sender, System.EventArgs e)
        {
            new Gpo_RefreshBrowserAction().Execute();
        }
        private void ultraCheckEditor1_CheckedChanged(object sender, System.EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraCheckEditor cb = sender as Infragistics.Win.UltraWinEditors.UltraCheckEditor;
            if (cb != null)
            {
                //refresh the browser
                _groupPolicyManager.ShowUnlinkedGPOs = cb.Checked;
                new Gpo_RefreshBrowserAction().Execute(); 
            }
        }
        #endregion // "TabControl Event Handlers"
        private void contextMenuStripGpoBrowser_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void addLinkToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            new Gpo_AddGpoLinkAction().Execute();
        }

        private void treeViewMain_VisibleChanged(object sender, System.EventArgs e)
        {
            // VisibleChanged fires on both show and hide; in either case an empty tree is filled,
            // then its active node is auto-expanded.
            if (this.treeViewMain.Nodes.Count <= 0)
            {
                new Gpo_RefreshBrowserAction().Execute();
                new Common.UI.CommonUI_AutoExpandTreeNodeAction(this.treeViewMain, this.treeViewMain.ActiveNode).Execute();
            }
        }

        #region "Component Designer generated code"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases the components created with it, such as the
            // context menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu, the tree and the check box and wires their events to the
        /// handlers above. The tree is added before the check box, so the check box docks at the
        /// top and the tree fills the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTree.Override _override1 = new Infragistics.Win.UltraWinTree.Override();
            this.contextMenuStripGpoBrowser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemConnectToDC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemExplore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRename = new System.Windows.Forms.ToolStripMenuItem();
            this.addLinkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemReports = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGpoSettingsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemGpoAffectedRegistryKeysReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemDomainGpoSummaryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemAddToOfflineRepository = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.treeViewMain = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.contextMenuStripGpoBrowser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewMain)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStripGpoBrowser
            // 
            this.contextMenuStripGpoBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemConnectToDC,
            this.toolStripSeparator5,
            this.toolStripMenuItemNew,
            this.toolStripMenuItemEdit,
            this.toolStripMenuItemExplore,
            this.toolStripSeparator1,
            this.toolStripMenuItemCopy,
            this.toolStripSeparator2,
            this.toolStripMenuItemDelete,
            this.toolStripMenuItemRename,
            this.addLinkToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItemReports,
            this.toolStripSeparator4,
            this.toolStripMenuItemBackup,
            this.toolStripMenuItemRestore,
            this.toolStripMenuItemAddToOfflineRepository,
            this.toolStripMenuItemProperties,
            this.toolStripMenuItemRefresh});
            this.contextMenuStripGpoBrowser.Name = "contextMenuStripGpoHistoryBrowser";
            this.contextMenuStripGpoBrowser.Size = new System.Drawing.Size(216, 342);
            this.contextMenuStripGpoBrowser.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripGpoBrowser_Opening);
            // 
            // toolStripMenuItemConnectToDC
            // 
            this.toolStripMenuItemConnectToDC.Name = "toolStripMenuItemConnectToDC";
            this.toolStripMenuItemConnectToDC.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemConnectToDC.Text = "Connect to Domain Controller";
            this.toolStripMenuItemConnectToDC.Click += new System.EventHandler(this.toolStripMenuItemConnectToDC_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(212, 6);
            // 
            // toolStripMenuItemNew
            // 
            this.toolStripMenuItemNew.Name = "toolStripMenuItemNew";
            this.toolStripMenuItemNew.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemNew.Text = "New";
            this.toolStripMenuItemNew.Click += new System.EventHandler(this.toolStripMenuItemNew_Click);
            // 
            // toolStripMenuItemEdit
            // 
            this.toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            this.toolStripMenuItemEdit.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemEdit.Text = "Edit";
            this.toolStripMenuItemEdit.Click += new System.EventHandler(this.toolStripMenuItemEdit_Click);
            // 
            // toolStripMenuItemExplore
            // 
            this.toolStripMenuItemExplore.Name = "toolStripMenuItemExplore";
            this.toolStripMenuItemExplore.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemExplore.Text = "Explore";
            this.toolStripMenuItemExplore.Click += new System.EventHandler(this.toolStripMenuItemExplore_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(212, 6);
            // 
            // toolStripMenuItemCopy
            // 
            this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
            this.toolStripMenuItemCopy.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemCopy.Text = "Copy...";
            this.toolStripMenuItemCopy.Click += new System.EventHandler(this.toolStripMenuItemCopy_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(212, 6);
            // 
            // toolStripMenuItemDelete
            // 
            this.toolStripMenuItemDelete.Name = "toolStripMenuItemDelete";
            this.toolStripMenuItemDelete.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemDelete.Text = "Delete...";
            this.toolStripMenuItemDelete.Click += new System.EventHandler(this.toolStripMenuItemDelete_Click);
            // 
            // toolStripMenuItemRename
            // 
            this.toolStripMenuItemRename.Name = "toolStripMenuItemRename";
            this.toolStripMenuItemRename.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemRename.Text = "Rename";
            this.toolStripMenuItemRename.Click += new System.EventHandler(this.toolStripMenuItemRename_Click);
            // 
            // addLinkToolStripMenuItem
            // 
            this.addLinkToolStripMenuItem.Name = "addLinkToolStripMenuItem";
            this.addLinkToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.addLinkToolStripMenuItem.Text = "Add Link..";
            this.addLinkToolStripMenuItem.Click += new System.EventHandler(this.addLinkToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(212, 6);
            // 
            // toolStripMenuItemReports
            // 
            this.toolStripMenuItemReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemGpoSettingsReport,
            this.toolStripMenuItemGpoAffectedRegistryKeysReport,
            this.toolStripMenuItemDomainGpoSummaryReport});
            this.toolStripMenuItemReports.Name = "toolStripMenuItemReports";
            this.toolStripMenuItemReports.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemReports.Text = "Reports";
            // 
            // toolStripMenuItemGpoSettingsReport
            // 
            this.toolStripMenuItemGpoSettingsReport.Name = "toolStripMenuItemGpoSettingsReport";
            this.toolStripMenuItemGpoSettingsReport.Size = new System.Drawing.Size(265, 22);
            this.toolStripMenuItemGpoSettingsReport.Text = "Selected GPO Settings...";
            this.toolStripMenuItemGpoSettingsReport.Click += new System.EventHandler(this.toolStripMenuItemGpoSettingsReport_Click);
            // 
            // toolStripMenuItemGpoAffectedRegistryKeysReport
            // 
            this.toolStripMenuItemGpoAffectedRegistryKeysReport.Name = "toolStripMenuItemGpoAffectedRegistryKeysReport";
            this.toolStripMenuItemGpoAffectedRegistryKeysReport.Size = new System.Drawing.Size(265, 22);
            this.toolStripMenuItemGpoAffectedRegistryKeysReport.Text = "Selected GPO Affected Registry Keys...";
            this.toolStripMenuItemGpoAffectedRegistryKeysReport.Click += new System.EventHandler(this.toolStripMenuItemGpoAffectedRegistryKeysReport_Click);
            // 
            // toolStripMenuItemDomainGpoSummaryReport
            // 
            this.toolStripMenuItemDomainGpoSummaryReport.Name = "toolStripMenuItemDomainGpoSummaryReport";
            this.toolStripMenuItemDomainGpoSummaryReport.Size = new System.Drawing.Size(265, 22);
            this.toolStripMenuItemDomainGpoSummaryReport.Text = "Domain GPO Summary";
            this.toolStripMenuItemDomainGpoSummaryReport.Click += new System.EventHandler(this.toolStripMenuItemDomainGpoSummaryReport_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(212, 6);
            // 
            // toolStripMenuItemBackup
            // 
            this.toolStripMenuItemBackup.Name = "toolStripMenuItemBackup";
            this.toolStripMenuItemBackup.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemBackup.Text = "Backup...";
            this.toolStripMenuItemBackup.Click += new System.EventHandler(this.toolStripMenuItemBackup_Click);
            // 
            // toolStripMenuItemRestore
            // 
            this.toolStripMenuItemRestore.Name = "toolStripMenuItemRestore";
            this.toolStripMenuItemRestore.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemRestore.Text = "Restore...";
            this.toolStripMenuItemRestore.Click += new System.EventHandler(this.toolStripMenuItemRestore_Click);
            // 
            // toolStripMenuItemAddToOfflineRepository
            // 
            this.toolStripMenuItemAddToOfflineRepository.Name = "toolStripMenuItemAddToOfflineRepository";
            this.toolStripMenuItemAddToOfflineRepository.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemAddToOfflineRepository.Text = "Add to Offline Repository";
            this.toolStripMenuItemAddToOfflineRepository.Click += new System.EventHandler(this.toolStripMenuItemAddToOfflineRepository_Click);
            // 
            // toolStripMenuItemProperties
            // 
            this.toolStripMenuItemProperties.Name = "toolStripMenuItemProperties";
            this.toolStripMenuItemProperties.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemProperties.Text = "Properties";
            this.toolStripMenuItemProperties.Click += new System.EventHandler(this.toolStripMenuItemProperties_Click);
            // 
            // toolStripMenuItemRefresh
            // 
            this.toolStripMenuItemRefresh.Name = "toolStripMenuItemRefresh";
            this.toolStripMenuItemRefresh.Size = new System.Drawing.Size(215, 22);
            this.toolStripMenuItemRefresh.Text = "Refresh";
            this.toolStripMenuItemRefresh.Click += new System.EventHandler(this.toolStripMenuItemRefresh_Click);
            // 
            // treeViewMain
            // 
            this.treeViewMain.ColumnSettings.AllowSorting = Infragistics.Win.DefaultableBoolean.True;
            this.treeViewMain.ContextMenuStrip = this.contextMenuStripGpoBrowser;
            this.treeViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewMain.Location = new System.Drawing.Point(0, 31);
            this.treeViewMain.Name = "treeViewMain";
            _override1.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            _override1.Sort = Infragistics.Win.UltraWinTree.SortType.None;
            this.treeViewMain.Override = _override1;
            this.treeViewMain.SettingsKey = "GpoBrowserControl.treeViewMain";
            this.treeViewMain.Size = new System.Drawing.Size(265, 407);
            this.treeViewMain.TabIndex = 7;
            this.treeViewMain.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeViewMain_AfterSelect);
            this.treeViewMain.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeViewMain_AfterLabelEdit);
            this.treeViewMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewMain_MouseDown);
            this.treeViewMain.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.treeViewMain_BeforeExpand);
            this.treeViewMain.VisibleChanged += new System.EventHandler(this.treeViewMain_VisibleChanged);
            this.treeViewMain.AfterExpand += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeViewMain_AfterExpand);
            // 
            // ultraCheckEditor1
            // 
            this.ultraCheckEditor1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraCheckEditor1.Location = new System.Drawing.Point(0, 0);
            this.ultraCheckEditor1.Name = "ultraCheckEditor1";
            this.ultraCheckEditor1.Size = new System.Drawing.Size(265, 31);
            this.ultraCheckEditor1.TabIndex = 6;
            this.ultraCheckEditor1.Text = "Show unlinked GPOs in red";
            this.ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.ultraCheckEditor1_CheckedChanged);
            // 
            // GpoBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeViewMain);
            this.Controls.Add(this.ultraCheckEditor1);
            this.Name = "GpoBrowserControl";
            this.Size = new System.Drawing.Size(265, 438);
            this.contextMenuStripGpoBrowser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeViewMain)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion // "Component Designer generated code"
	}
}
