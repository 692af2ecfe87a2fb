using System.Linq;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoByContainer_RefreshBrowserAction : GpoByContainerAction
    {
        private UltraTree _treeView;
        private string _activeNodePath;

        public GpoByContainer_RefreshBrowserAction()
            : base()
        {
            _treeView = _gpoByContainerBrowserControl.ultraTreeGpoByContainerBrowser;

            if (_treeView != null)
            {
                // The path is captured before the tree is cleared, since clearing removes the
                // active node.
                _activeNodePath = GetActiveNodePath(_treeView);
                _treeView.Nodes.Clear();
                _treeView.Refresh();
            }
        }

        public override void Execute()
        {
            // Go through the ManageDomainControllers TreeView and find the selected tree, then refresh the nodes
            // from in the GPO Browser from the selected domain controller similar to the Select Targets context menu
            // which is getting the nodes from the ManagedDomains rather than the ManagedDomainControllers
            AddDomainControllersToTree(_navigationManager.ManagedDomainControllers, _treeView);
            // Re-expands and reselects the node at the captured path.
            new TreeView_FindExpandAndSelectNodeAction(_treeView, _activeNodePath).Execute();
        }
    }
}
