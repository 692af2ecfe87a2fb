// Stand-in for Infragistics.Win.UltraWinGrid.BandsCollection: the bands of a grid's layout.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class BandsCollection : IEnumerable
    {
        private readonly UltraGrid _grid;
        private readonly List<UltraGridBand> _bands = new List<UltraGridBand>();

        internal BandsCollection(UltraGrid grid)
        {
            _grid = grid;
        }

        public int Count
        {
            get { return _bands.Count; }
        }

        public UltraGridBand this[int index]
        {
            get { return _bands[index]; }
        }

        public void Add(UltraGridBand band)
        {
            band.Grid = _grid;
            _bands.Add(band);
        }

        public IEnumerator GetEnumerator()
        {
            return _bands.GetEnumerator();
        }
    }
}
