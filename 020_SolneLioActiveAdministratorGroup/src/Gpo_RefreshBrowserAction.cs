using System.Linq;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_RefreshBrowserAction : GpoAction
    {
        private string _activeNodePath;

        public Gpo_RefreshBrowserAction() : base()
        {
            if (_gpoTreeView != null)
            {
                // The path is captured before the tree is cleared, since clearing removes the
                // active node it is read from.
                _activeNodePath = GetActiveNodePath(_gpoTreeView);
                _gpoTreeView.Nodes.Clear();
                _gpoTreeView.Refresh();
            }
        }

        public override void Execute()
        {
            // Go through the ManageDomainControllers TreeView and find the selected tree, then refresh the nodes
            // from in the GPO Browser from the selected domain controller similar to the Select Targets context menu
            // which is getting the nodes from the ManagedDomains rather than the ManagedDomainControllers
            AddDomainControllersToTree(_navigationManager.ManagedDomainControllers, _gpoTreeView);
            // Re-expands and reselects the node at the path captured in the constructor, so the
            // user lands back where they were.
            new TreeView_FindExpandAndSelectNodeAction(_gpoTreeView, _activeNodePath).Execute();
        }
    }
}
