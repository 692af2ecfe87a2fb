/*
 * Reverses the grid's current sort: it tracks the sorted columns of whichever band last changed,
 * then re-adds each to the first band with its direction flipped.
 */
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	public class GridSorter
	{
		private UltraGrid _ultraGrid;
		private SortedColumnsCollection _sortedColumns;

		public GridSorter(UltraGrid ultraGrid)
		{
			this._ultraGrid = ultraGrid;
			this._ultraGrid.AfterSortChange += new BandEventHandler(_ultraGrid_AfterSortChange);
			this._sortedColumns = this._ultraGrid.DisplayLayout.Bands[0].SortedColumns;
		}

		private void _ultraGrid_AfterSortChange(object sender, BandEventArgs e)
		{
			// Points _sortedColumns at the band the last sort change came from, which need not be
			// band 0.
			this._sortedColumns = e.Band.SortedColumns;
		}

		public void Sort()
		{
			//if the same column was sorted previously, then select the opposite
			bool ascending;
			foreach (UltraGridColumn column in _sortedColumns)
			{
				ascending = true;
				// Ascending columns are re-added descending; any other indicator gives ascending.
				if (column.SortIndicator == SortIndicator.Ascending)
					ascending = false;
				this._ultraGrid.DisplayLayout.Bands[0].SortedColumns.Add(column, ascending);
			}
		}
	}
}
