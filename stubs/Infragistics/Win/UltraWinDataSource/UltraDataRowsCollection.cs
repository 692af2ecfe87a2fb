// Stand-in for Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection: the rows of a band of an
// UltraDataSource (the top band, or the child rows of one row).
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataRowsCollection : IEnumerable
    {
        private readonly List<UltraDataRow> _rows = new List<UltraDataRow>();
        internal readonly UltraDataSource DataSource;

        internal UltraDataRowsCollection(UltraDataSource dataSource)
        {
            DataSource = dataSource;
        }

        public int Count
        {
            get { return _rows.Count; }
        }

        public UltraDataRow this[int index]
        {
            get { return _rows[index]; }
        }

        /// <summary>
        /// Appends a row with these cell values and tells the bound grids.
        /// </summary>
        public UltraDataRow Add(object[] cellValues)
        {
            UltraDataRow row = new UltraDataRow(this, (object[])cellValues.Clone());
            _rows.Add(row);
            DataSource.OnRowAdded(this, row);
            return row;
        }

        /// <summary>
        /// Removes every row and tells the bound grids.
        /// </summary>
        public void Clear()
        {
            _rows.Clear();
            DataSource.OnRowsCleared(this);
        }

        internal int IndexOf(UltraDataRow row)
        {
            return _rows.IndexOf(row);
        }

        public IEnumerator GetEnumerator()
        {
            return _rows.GetEnumerator();
        }

        /// <summary>
        /// Removes one row and tells the bound grids.
        /// </summary>
        public void Remove(UltraDataRow row)
        {
            if (_rows.Remove(row))
            {
                DataSource.OnRowRemoved(row);
            }
        }
    }
}
