using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinListView;

namespace SolneLio.Active_Administrator.Common
{
	/// <summary>
	/// The Active_Template_Module has several User Controls which have actions attached to their tools. 
	/// When a tool is used/activated each action will grab information from the User Controls accessing the 
	/// controls directly with an intimate knowledge of the internals of each control.  By centralizing some
	/// the code into an action we have a layer of abstraction which meansthat a change on one side of the 
	/// abstraction layer will not impact the other part.  If a grid becomes a treeview then the only action
	/// which should change is this one.  All the other actions will still work properly. Directly accessing
	/// the internals of a UI control means that you introduce coupling across the application layers. Also
	/// the User Controls get blown up with code that shouldn't be there and doesn't serve the business 
	/// objective of the UI control.
	/// 
	/// This Goes with the Right_Click action.
	/// </summary>
	public class RightClick_AutoSelectAction : ActionBase
	{
		/// <summary>
		/// Kept as object because the handler may come from a grid, tree or list view; Execute
		/// dispatches on the runtime type.
		/// </summary>
		private object _sender;
		private MouseEventArgs _args;

		/// <summary>
		/// Accepts references to various controls where the control passed represents the datasource
		/// to be inspected to complete the autoselect behavior.
		/// </summary>
		public RightClick_AutoSelectAction(object sender, MouseEventArgs args)
		{
			_args = args;
			_sender = sender;
		}

		public override void Execute()
		{
			// Only right-clicks adjust selection; other buttons leave the control's own selection
			// handling alone.
			if (_args == null) return;
			
			if (_args.Button != MouseButtons.Right) return;

			// Any other sender type is ignored silently.
			if (_sender is UltraGrid)
			{
				AdjustSelectionOnGrid(_sender as UltraGrid);
				return;
			}
			if (_sender is UltraTree)
			{
				AdjustSelectionOnTreeView(_sender as UltraTree);
				return;
			}
			if (_sender is UltraListView)
			{
				AdjustSelectionOnListView(_sender as UltraListView);
				return;
			}

		}

		/// <summary>
		/// This AdjustSelectionOnGrid method insures that an item in the grid that is being right clicked 
		/// on is selected before the menu or tool strip is displayed. Someone requested this behavior because
		/// commands were performed on seemingly random rows.
		/// Originally the MouseDown event was being handled and an 
		/// item was selected, but sometimes the selection wouldn't be performed before the menu displayed. So now
		/// this action was created and thie MouseDown event is handled like this...
		/// 
		/// new RightClick_AutoSelectAction(sender, e).Execute();
		/// 
		/// Which is passed instead of the MouseEventArgs.
		/// </summary>
		private void AdjustSelectionOnGrid(UltraGrid grid)
		{
			// The mouse coordinates are taken as client coordinates of the grid itself.
			if (grid == null) return;
			
			// Convert the coordinates in the MouseEvent to a Point.
			Point point = new Point(_args.X, _args.Y);
			
			// Given that point retrieve the UIElement that overlaps that point in the grid. Possibly
			// could be a cell or some other UIElement like nav area, a band header etc.
			UIElement Uie = grid.DisplayLayout.UIElement.ElementFromPoint(point);
			
			// Given the UIElement ask for the context of a particular type. In this case we are looking
			// for the cell if the UIElement is a cell and return it, otherwise return null.
			UltraGridCell ugc = Uie.GetContext(typeof(UltraGridCell)) as UltraGridCell;

			// Clicks on headers, empty space or other non-cell elements leave the selection
			// unchanged.
			if (ugc == null) return;

			// Now we have the cell and now get the row associated with the cell.
			UltraGridRow ugr = ugc.Row;

			// If the row is already selected then return
			if (grid.Selected.Rows.Contains(ugr)) return;

			// If the row isn't selected then select this row instead of the others.
			grid.Selected.Rows.Clear();
			// Right-clicking inside an existing multi-row selection keeps the whole selection, so
			// a context command acts on all of those rows; outside it, the click replaces the
			// selection with the single row.
			grid.Selected.Rows.Add(ugr);
		}

		private void AdjustSelectionOnTreeView(UltraTree tree)
		{
			// Convert the coordinates in the MouseEvent to a Point.
			Point point = new Point(_args.X, _args.Y);

			// Given the point find the node that has the point, in this case
			// the position of the mouse.
			UltraTreeNode ultraTreeNode = tree.GetNodeFromPoint(point);
			
			// If no node is returned then the cursor was not over a node.
			if (ultraTreeNode == null) return;

			// If the node is selected already then return
			if (tree.SelectedNodes.Contains(ultraTreeNode)) return;

			// Otherwise clear the current selection and select the node
			tree.SelectedNodes.Clear();
			// This does not make the node active, so ActiveNode may still point at a different
			// node.
			ultraTreeNode.Selected = true;

		}

		private void AdjustSelectionOnListView(UltraListView listView)
		{
			// Convert the coordinates in the MouseEvent to a Point.
			Point point = new Point(_args.X, _args.Y);

			// Given the point find the item at the supplied point (e.g. mouse location)
			UltraListViewItem ulvi = listView.ItemFromPoint(point);

			// If there is no item at the clicked location then exit.
			if (ulvi == null) return;

			// If the item returned is already selected then exit
			if (listView.SelectedItems.Contains(ulvi)) return;

			// Otherwise clear the selection and select the item.
			listView.SelectedItems.Clear();
			// Same rule as the grid: an existing selection that includes the item is preserved.
			listView.SelectedItems.Add(ulvi);
		}

	}
}
