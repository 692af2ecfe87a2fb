using System.Collections;
using System.Collections.Generic;

namespace SolneLio.Common.AuditReporting
{
    /// <summary>
    /// An append-only list of sort columns that enumerates them in the order they were added.
    /// </summary>
    public class SortedColumnCollection : IEnumerable<SortedColumn>
    {
        #region Private Variables

        private List<SortedColumn> _list = new List<SortedColumn>();

        #endregion

        #region Public Methods

        public IEnumerator<SortedColumn> GetEnumerator() 
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        public void Clear()
        {
            _list.Clear();
        }
        /// <summary>
        /// Builds the SortedColumn itself. Duplicate column ids are not checked, so the same column
        /// can be added twice.
        /// </summary>
        public void Add(string columnID, ColumnSortStyle sortStyle)
        {
            _list.Add(new SortedColumn(columnID, sortStyle));
        }

        #endregion

        #region Public Properties

        public int Count { get { return _list.Count; } }

        #endregion
    }
}
