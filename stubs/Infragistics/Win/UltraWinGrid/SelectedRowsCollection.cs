// Stand-in for Infragistics.Win.UltraWinGrid.SelectedRowsCollection: the selected rows of a grid;
// rows of the top band are selected on screen too.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class SelectedRowsCollection : IEnumerable
    {
        private readonly UltraGrid _grid;
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();

        internal SelectedRowsCollection(UltraGrid grid)
        {
            _grid = grid;
        }

        public int Count
        {
            get { return List.Count; }
        }

        public UltraGridRow this[int index]
        {
            get { return List[index]; }
        }

        public bool Contains(UltraGridRow row)
        {
            return List.Contains(row);
        }

        public void Add(UltraGridRow row)
        {
            if (!List.Contains(row))
            {
                List.Add(row);
                _grid.ShowSelected(row, true);
            }
        }

        public void Clear()
        {
            foreach (UltraGridRow row in List.ToArray())
            {
                List.Remove(row);
                _grid.ShowSelected(row, false);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return List.GetEnumerator();
        }
    }
}
