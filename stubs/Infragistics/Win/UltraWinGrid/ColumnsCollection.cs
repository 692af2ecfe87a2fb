// Stand-in for Infragistics.Win.UltraWinGrid.ColumnsCollection: the columns of a band, by key.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnsCollection : IEnumerable
    {
        private readonly List<UltraGridColumn> _columns = new List<UltraGridColumn>();

        public int Count
        {
            get { return _columns.Count; }
        }

        public UltraGridColumn this[int index]
        {
            get { return _columns[index]; }
        }

        /// <summary>
        /// Throws KeyNotFoundException when no column has this key.
        /// </summary>
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = _columns.Find(c => c.Key == key);
                if (column == null)
                {
                    throw new KeyNotFoundException(key);
                }
                return column;
            }
        }

        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns)
            {
                _columns.Add(column);
            }
        }

        public IEnumerator GetEnumerator()
        {
            return _columns.GetEnumerator();
        }
    }
}
