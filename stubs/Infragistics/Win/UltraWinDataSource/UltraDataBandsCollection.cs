// Stand-in for Infragistics.Win.UltraWinDataSource.UltraDataBandsCollection: the child bands of a data band.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataBandsCollection : IEnumerable
    {
        private readonly List<UltraDataBand> _bands = new List<UltraDataBand>();

        public UltraDataBand this[int index]
        {
            get { return _bands[index]; }
        }

        public void AddRange(object[] bands)
        {
            foreach (UltraDataBand band in bands)
                _bands.Add(band);
        }

        public IEnumerator GetEnumerator()
        {
            return _bands.GetEnumerator();
        }
    }
}
