// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridRow: a grid row over one data row.
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridRow
    {
        private readonly UltraGrid _grid;
        private readonly UltraDataRow _dataRow;
        private readonly CellsCollection _cells;
        private readonly Appearance _appearance = new Appearance();

        internal UltraGridRow(UltraGrid grid, UltraDataRow dataRow)
        {
            _grid = grid;
            _dataRow = dataRow;
            _cells = new CellsCollection(this);
        }

        public object Tag { get; set; }

        /// <summary>
        /// The data row this row shows.
        /// </summary>
        public object ListObject
        {
            get { return _grid.BoundItem(this) ?? _dataRow; }
        }

        public CellsCollection Cells
        {
            get { return _cells; }
        }

        public Appearance Appearance
        {
            get { return _appearance; }
        }

        public ChildBandsCollection ChildBands
        {
            get { return new ChildBandsCollection(_grid, _dataRow); }
        }

        public void Activate()
        {
            _grid.ActiveRow = this;
        }
    

        /// <summary>
        /// The row's position among its grid's rows; -1 when it is not shown.
        /// </summary>
        public int Index
        {
            get { return _grid.IndexOfShown(this); }
        }
        internal UltraGrid Grid
        {
            get { return _grid; }
        }

        /// <summary>
        /// Removes the row's data row from its data source, and so the row from the grid.
        /// </summary>
        public bool Delete(bool displayPrompt)
        {
            if (displayPrompt && MessageBox.Show("Delete the selected row?", "Delete Row", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }
            _dataRow.Owner.Remove(_dataRow);
            _grid.OnAfterRowsDeleted();
            return true;
        }

        public bool Delete()
        {
            return Delete(true);
        }

        /// <summary>
        /// The grid shows the rows of its top band, so that band is every shown row's band.
        /// </summary>
        public UltraGridBand Band
        {
            get { return _grid.DisplayLayout.Bands[0]; }
        }

        /// <summary>
        /// Rows of the top band have no parent row.
        /// </summary>
        public UltraGridRow ParentRow
        {
            get { return null; }
        }

        /// <summary>
        /// Child rows are not shown, so there is nothing to expand.
        /// </summary>
        public void ExpandAll()
        {
        }

}
}
