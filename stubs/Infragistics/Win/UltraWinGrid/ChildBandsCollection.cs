// Stand-in for Infragistics.Win.UltraWinGrid.ChildBandsCollection: the child bands of a grid row.
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public class ChildBandsCollection
    {
        private readonly UltraGrid _grid;
        private readonly UltraDataRow _dataRow;

        internal ChildBandsCollection(UltraGrid grid, UltraDataRow dataRow)
        {
            _grid = grid;
            _dataRow = dataRow;
        }

        public UltraGridChildBand this[int index]
        {
            get { return new UltraGridChildBand(new RowsCollection(_grid, _dataRow.GetChildRows(index))); }
        }
    }
}
