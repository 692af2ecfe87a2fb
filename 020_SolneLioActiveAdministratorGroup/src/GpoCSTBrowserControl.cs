/*
 * Builds a tree-browser control that, once constructed, registers itself with the shared
 * FrameworkManager under a fixed key and sets the tree up with the manager's image list. Each tree
 * or menu event is handed to a freshly created action object that is executed at once. The tree is
 * filled lazily: when its visibility changes while it holds no nodes, the browser is refreshed and
 * the active node expanded.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public partial class GpoCSTBrowserControl : UserControl
    {
        private FrameworkManager _frameworkManager;

        public GpoCSTBrowserControl()
        {
            InitializeComponent();

            _frameworkManager = FrameworkManager.Instance;
            // With no manager instance, registration and tree setup are both skipped.
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("CST_BROWSER", this);
                _frameworkManager.InitializeTreeView(ultraTreeCSTBrowser, _frameworkManager.ActiveDirectoryImageList, SelectType.None);
            }
        }

        public void DoRefreshBrowser()
        {
            (new CST_RefreshBrowserAction()).Execute();
        }

        #region Event Handlers

        private void ultraTreeCSTBrowser_BeforeExpand(object sender, CancelableNodeEventArgs e)
        {
            (new CST_ExpandTreeNode(e.TreeNode)).Execute();
        }

        private void ultraTreeCSTBrowser_AfterSelect(object sender, SelectEventArgs e)
        {
            (new CST_RefreshTabAction()).Execute();
        }

        private void connectToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (new CST_ConnectToDCAction()).Execute();
        }

        private void ultraTreeCSTBrowser_MouseDown(object sender, MouseEventArgs e)
        {
            (new RightClick_AutoActivateAction(sender, e)).Execute();
        }

        private void ultraTreeCSTBrowser_VisibleChanged(object sender, EventArgs e)
        {
            // Refreshing only while empty keeps later visibility toggles from reloading existing
            // nodes; ActiveNode is read after the refresh has run.
            if (ultraTreeCSTBrowser.Nodes.Count <= 0)
            {
                (new CST_RefreshBrowserAction()).Execute();
                (new CommonUI_AutoExpandTreeNodeAction(ultraTreeCSTBrowser, ultraTreeCSTBrowser.ActiveNode)).Execute();
            }
        }
        #endregion Event Handlers
    }
}
