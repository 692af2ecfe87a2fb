// Stand-in for Infragistics.Win.UltraWinDataSource.UltraDataSource: an in-memory, hierarchical row
// store that grids bind to.
using System;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, ISupportInitialize
    {
        private readonly UltraDataRowsCollection _rows;

        private readonly UltraDataBand _band = new UltraDataBand();

        public UltraDataSource()
        {
            _rows = new UltraDataRowsCollection(this);
        }

        public UltraDataSource(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public UltraDataBand Band
        {
            get { return _band; }
        }

        /// <summary>
        /// Raised after the rows of a band were removed: the collection that was emptied.
        /// </summary>
        internal event Action<UltraDataRowsCollection> RowsCleared;

        internal void OnRowsCleared(UltraDataRowsCollection rows)
        {
            if (RowsCleared != null)
            {
                RowsCleared(rows);
            }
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

        /// <summary>
        /// Raised after a cell value was set from code: the row and the column.
        /// </summary>
        internal event Action<UltraDataRow, int> CellChanged;

        internal void OnCellChanged(UltraDataRow row, int column)
        {
            if (CellChanged != null)
            {
                CellChanged(row, column);
            }
        }

        /// <summary>
        /// Raised after a row was removed from any band.
        /// </summary>
        internal event Action<UltraDataRow> RowRemoved;

        internal void OnRowRemoved(UltraDataRow row)
        {
            if (RowRemoved != null)
            {
                RowRemoved(row);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
