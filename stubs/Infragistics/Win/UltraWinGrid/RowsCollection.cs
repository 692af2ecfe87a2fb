// Stand-in for Infragistics.Win.UltraWinGrid.RowsCollection: the grid rows of one band, one for each
// row of the bound data rows.
using System.Collections;
using System.Collections.Generic;
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public class RowsCollection : IEnumerable
    {
        private readonly UltraGrid _grid;
        private readonly UltraDataRowsCollection _dataRows;

        internal RowsCollection(UltraGrid grid, UltraDataRowsCollection dataRows)
        {
            _grid = grid;
            _dataRows = dataRows;
        }

        public int Count
        {
            get { return _dataRows == null ? 0 : _dataRows.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return _grid.GetRow(_dataRows[index]); }
        }

        /// <summary>
        /// The row for the data row at this index of the bound rows; null when there is none.
        /// </summary>
        public UltraGridRow GetRowWithListIndex(int listIndex)
        {
            return (listIndex >= 0 && listIndex < Count) ? this[listIndex] : null;
        }

        public IEnumerator GetEnumerator()
        {
            List<UltraGridRow> rows = new List<UltraGridRow>();
            for (int i = 0; i < Count; i++)
            {
                rows.Add(this[i]);
            }
            return rows.GetEnumerator();
        }

        /// <summary>
        /// Child rows are not shown, so there is nothing to collapse.
        /// </summary>
        public void CollapseAll(bool recursive)
        {
        }
    }
}
