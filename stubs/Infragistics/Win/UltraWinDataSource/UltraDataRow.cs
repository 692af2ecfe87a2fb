// Stand-in for Infragistics.Win.UltraWinDataSource.UltraDataRow: a row of an UltraDataSource, its
// cell values and its child rows per child band.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataRow
    {
        private readonly UltraDataRowsCollection _owner;
        private readonly Dictionary<int, UltraDataRowsCollection> _childRows = new Dictionary<int, UltraDataRowsCollection>();
        internal readonly object[] Values;

        internal UltraDataRow(UltraDataRowsCollection owner, object[] values)
        {
            _owner = owner;
            Values = values;
        }

        public object Tag { get; set; }

        /// <summary>
        /// Position of the row in its rows collection.
        /// </summary>
        public int Index
        {
            get { return _owner.IndexOf(this); }
        }

        public UltraDataRowsCollection GetChildRows(int childBandIndex)
        {
            UltraDataRowsCollection rows;
            if (!_childRows.TryGetValue(childBandIndex, out rows))
            {
                rows = new UltraDataRowsCollection(_owner.DataSource);
                _childRows.Add(childBandIndex, rows);
            }
            return rows;
        }

        public object GetCellValue(int column)
        {
            return Values[column];
        }

        /// <summary>
        /// Stores the value and tells the bound grids.
        /// </summary>
        public void SetCellValue(int column, object value)
        {
            Values[column] = value;
            _owner.DataSource.OnCellChanged(this, column);
        }

        internal UltraDataRowsCollection Owner
        {
            get { return _owner; }
        }

        /// <summary>
        /// The rows collection the row is in.
        /// </summary>
        public UltraDataRowsCollection ParentCollection
        {
            get { return _owner; }
        }
}
}
