// Stand-in for Infragistics.Win.UltraWinDataSource.UltraDataSource: an in-memory, hierarchical row
// store that grids bind to.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component
    {
        private readonly UltraDataRowsCollection _rows;

        public UltraDataSource()
        {
            _rows = new UltraDataRowsCollection(this);
        }

        public UltraDataRowsCollection Rows
        {
            get { return _rows; }
        }

        /// <summary>
        /// Raised after a row was added to any band: the collection it went into, and the row.
        /// </summary>
        internal event Action<UltraDataRowsCollection, UltraDataRow> RowAdded;

        internal void OnRowAdded(UltraDataRowsCollection rows, UltraDataRow row)
        {
            if (RowAdded != null)
            {
                RowAdded(rows, row);
            }
        }
    }
}
