/*
 * Reloads a tree node by collapsing it, clearing its ADObject's IsLoaded flag and expanding it
 * again.
 */
using SolneLio.Active_Administrator.Common;
using Infragistics.Win.UltraWinTree;

namespace SolneLio.Active_Administrator.Security.UI
{
	public class Security_RefreshBrowserNodeAction : SecurityAction
	{
		private UltraTree _treeView;
		private UltraTreeNode _parentNode;

		// constructors
		public Security_RefreshBrowserNodeAction()
		{
			// Without an argument, the node to refresh is the parent of the active node, as the
			// base class finds it.
			_parentNode = base.GetParentOfActiveTreeNode();
			_treeView = _adBrowser.treeViewMain;
		}
		public Security_RefreshBrowserNodeAction(UltraTreeNode parentNode)
		{
			_parentNode = parentNode;
			_treeView = _adBrowser.treeViewMain;
		}

		public override void Execute()
		{
			if (_parentNode == null)
			{
				return;
			}

			_parentNode.CollapseAll();
			ADObject adObject = _parentNode.Tag as ADObject;
			// The flag is cleared between collapse and expand, so the expansion sees the node as
			// not loaded.
			adObject.IsLoaded = false;
			_parentNode.ExpandAll();
		}
	}
}
