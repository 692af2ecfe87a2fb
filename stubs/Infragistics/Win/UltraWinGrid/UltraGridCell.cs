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
                object[] values = ((UltraDataRow)Row.ListObject).Values;
                return _index < values.Length ? values[_index] : null;
            }
        }
    }
}
