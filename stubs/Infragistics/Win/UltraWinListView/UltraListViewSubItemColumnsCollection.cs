// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewSubItemColumnsCollection: the sub-item
// columns of a list view, by index or key.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinListView
{
    public class UltraListViewSubItemColumnsCollection : IEnumerable<UltraListViewSubItemColumn>
    {
        private readonly UltraListView _listView;
        private readonly List<UltraListViewSubItemColumn> _columns = new List<UltraListViewSubItemColumn>();

        internal UltraListViewSubItemColumnsCollection(UltraListView listView)
        {
            _listView = listView;
        }

        public UltraListViewSubItemColumn this[int index]
        {
            get { return _columns[index]; }
        }

        /// <summary>
        /// Null when no column has this key.
        /// </summary>
        public UltraListViewSubItemColumn this[string key]
        {
            get { return _columns.Find(c => c.Key == key); }
        }

        public int IndexOf(string key)
        {
            return _columns.FindIndex(c => c.Key == key);
        }

        public void AddRange(UltraListViewSubItemColumn[] columns)
        {
            foreach (UltraListViewSubItemColumn column in columns)
            {
                column.ListView = _listView;
                _columns.Add(column);
            }
            _listView.RefreshColumns();
        }

        public IEnumerator<UltraListViewSubItemColumn> GetEnumerator()
        {
            return _columns.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _columns.GetEnumerator();
        }
    }
}
