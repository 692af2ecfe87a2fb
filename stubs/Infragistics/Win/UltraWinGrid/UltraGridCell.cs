// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridCell: one value of a grid row.
using Infragistics.Win.UltraWinDataSource;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridCell
    {
        private readonly int _index;
        private readonly Appearance _appearance = new Appearance();

        internal UltraGridCell(UltraGridRow row, int index)
        {
            Row = row;
            _index = index;
        }

        public UltraGridRow Row { get; private set; }

        public Appearance Appearance
        {
            get { return _appearance; }
        }

        /// <summary>
        /// The value in the bound data row; null past its last value.
        /// </summary>
        public object Value
        {
            get
            {
                System.Data.DataRowView view = Row.ListObject as System.Data.DataRowView;
                if (view != null)
                {
                    return view[_index];
                }
                object[] values = ((UltraDataRow)Row.ListObject).Values;
                return _index < values.Length ? values[_index] : null;
            }
        }
            public Appearance SelectedAppearance { get; set; }

        /// <summary>
        /// The column of the cell in the first band's layout; a column named after its position
        /// when the layout has none there.
        /// </summary>
        public UltraGridColumn Column
        {
            get
            {
                UltraGrid grid = Row.Grid;
                if (grid != null && grid.DisplayLayout.Bands.Count > 0 && _index < grid.DisplayLayout.Bands[0].Columns.Count)
                {
                    return grid.DisplayLayout.Bands[0].Columns[_index];
                }
                return new UltraGridColumn("Column" + _index);
            }
        }

        /// <summary>
        /// Sets the value in the bound data row; addToUndo is not kept.
        /// </summary>
        public void SetValue(object value, bool addToUndo)
        {
            ((UltraDataRow)Row.ListObject).SetCellValue(_index, value);
        }
}
}
