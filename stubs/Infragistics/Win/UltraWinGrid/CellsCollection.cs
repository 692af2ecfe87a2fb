// Stand-in for Infragistics.Win.UltraWinGrid.CellsCollection: the cells of a grid row, by column index.
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class CellsCollection
    {
        private readonly UltraGridRow _row;
        private readonly Dictionary<int, UltraGridCell> _cells = new Dictionary<int, UltraGridCell>();

        internal CellsCollection(UltraGridRow row)
        {
            _row = row;
        }

        public UltraGridCell this[int index]
        {
            get
            {
                UltraGridCell cell;
                if (!_cells.TryGetValue(index, out cell))
                {
                    cell = new UltraGridCell(_row, index);
                    _cells.Add(index, cell);
                }
                return cell;
            }
        }

        /// <summary>
        /// The cell of the column with this key in the grid's first band.
        /// </summary>
        public UltraGridCell this[string key]
        {
            get
            {
                int index = 0;
                foreach (UltraGridColumn column in _row.Grid.DisplayLayout.Bands[0].Columns)
                {
                    if (column.Key == key)
                    {
                        return this[index];
                    }
                    index++;
                }
                throw new KeyNotFoundException(key);
            }
        }
}
}
