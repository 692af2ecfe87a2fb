/*
 * Extension methods that read ADObject values stored in the Tag of grid rows and tree nodes. The
 * single-object versions return null when nothing qualifies, and the list versions drop items
 * whose tag is not an ADObject. A null grid always raises ArgumentNullException, and so does a
 * null tree for the single-object lookup, but the tree list version returns an empty list instead.
 */
using System;
using System.Linq;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;

namespace SolneLio.Active_Administrator.Common.UI.ControlExtensions
{
	public static class ADObjectTagExtraction
	{
		/// <summary>
		/// Uses the grid's active row rather than its selection, so the result can differ from what
		/// ExtractSelectedADObjectList returns.
		/// </summary>
		public static ADObject ExtractSelectedADObject(this UltraGrid grid)
		{
			GuardOnGridArgument(grid);

			if (grid.ActiveRow == null)
			{
				return null;
			}

			return grid.ActiveRow.Tag as ADObject;
		}

		public static ADObjectList ExtractSelectedADObjectList(this UltraGrid grid)
		{
			GuardOnGridArgument(grid);

			ADObjectList list = new ADObjectList();

			// Keeps the order of the selected rows; a row whose tag is missing or of another type
			// is skipped rather than added as null.
			var objectsEnumerable = grid.Selected.Rows.Cast<UltraGridRow>()
				.Select(row => new { row, tag = row.Tag as ADObject })
				.Where(a => a.tag != null)
				.Select(a => a.tag)
				;

			foreach (ADObject obj in objectsEnumerable)
			{
				list.Add(obj);
			}

            return list;
		}

		private static void GuardOnGridArgument(UltraGrid grid)
		{
			if (grid == null)
			{
				throw new ArgumentNullException("grid", "Grid argument can not be null");
			}
		}

		/// <summary>
		/// Only the first selected node is considered; if its tag is not an ADObject the result is
		/// null even when other selected nodes carry one.
		/// </summary>
		public static ADObject ExtractSelectedADObject(this UltraTree tree)
		{
			GuardOnTreeArgument(tree);

			if (tree.SelectedNodes.Count > 0)
			{
				return tree.SelectedNodes[0].Tag as ADObject;
			}

			return null;
		}

		public static ADObjectList ExtractSelectedADObjectList(this UltraTree tree)
		{
			var list = new ADObjectList();

			// A null tree has its guard exception swallowed, and the caller gets an empty list.
			try
			{
				GuardOnTreeArgument(tree);
			}
			catch
			{
				return list;
			}

			var objectsEnumerable = tree.SelectedNodes.Cast<UltraTreeNode>()
				.Select(node => new { node, tag = node.Tag as ADObject })
				.Where(a => a.tag != null)
				.Select(a => a.tag)
				;

			foreach (ADObject obj in objectsEnumerable)
			{
				list.Add(obj);
			}

			return list;
		}

		private static void GuardOnTreeArgument(UltraTree tree)
		{
			if (tree == null)
			{
				throw new ArgumentNullException("tree", "Tree argument can not be null");
			}
		}
	}
}
