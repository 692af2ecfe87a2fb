/*
 * Rebuilds the browser tree of managed domain controllers. The constructor records the active
 * node's path and clears the tree. Execute adds the controllers back, then finds, expands and
 * selects the recorded node.
 */
using Infragistics.Win.UltraWinTree;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	class CST_RefreshBrowserAction : CSTAction
	{
		private UltraTree _treeView;
		private string _activeNodePath;

		public CST_RefreshBrowserAction()
		{
			_treeView = _cstBrowserCtl.ultraTreeCSTBrowser;
			if (_treeView != null)
			{
				_activeNodePath = GetActiveNodePath(_treeView);
				_treeView.Nodes.Clear();
				_treeView.Refresh();
			}
		}

		public override void Execute()
		{
            AddDomainControllersToTree(_navigationManager.ManagedDomainControllers, _treeView);
			new TreeView_FindExpandAndSelectNodeAction(_treeView, _activeNodePath).Execute();
		}
    }
}
