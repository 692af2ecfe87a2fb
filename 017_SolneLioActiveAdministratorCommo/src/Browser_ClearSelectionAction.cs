using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// Resets the tree to a single selection on its active node, or to no selection when there is
	/// no active node.
	/// </summary>
	public class Browser_ClearSelectionAction : ActionBase
	{
		private UltraTree _tree;

		public Browser_ClearSelectionAction(UltraTree tree)
		{
			_tree = tree;
		}

		public override void Execute()
		{
			if (_tree == null) return;

			// Clear the selection for these nodes in the tree.
			_tree.SelectedNodes.Clear();

			// Assume that the active node item should also be selected.
			if (_tree.ActiveNode != null)
				_tree.ActiveNode.Selected = true;
		}
	}
}
