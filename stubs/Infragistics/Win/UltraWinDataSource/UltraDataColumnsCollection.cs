// Stand-in for Infragistics.Win.UltraWinDataSource.UltraDataColumnsCollection: the columns of a data source band.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumnsCollection : IEnumerable
    {
        private readonly List<UltraDataColumn> _columns = new List<UltraDataColumn>();

        public UltraDataColumn this[int index]
        {
            get { return _columns[index]; }
        }

        public void AddRange(object[] columns)
        {
            foreach (object column in columns)
            {
                _columns.Add((UltraDataColumn)column);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _columns.GetEnumerator();
        }
    }
}
