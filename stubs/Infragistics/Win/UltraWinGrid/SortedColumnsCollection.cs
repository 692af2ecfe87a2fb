// Stand-in for Infragistics.Win.UltraWinGrid.SortedColumnsCollection: the columns a band is sorted (and grouped) by, in order.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class SortedColumnsCollection : IEnumerable
    {
        private readonly UltraGridBand _band;
        private readonly List<UltraGridColumn> _columns = new List<UltraGridColumn>();

        internal SortedColumnsCollection(UltraGridBand band)
        {
            _band = band;
        }

        public UltraGridColumn this[int index]
        {
            get { return _columns[index]; }
        }

        /// <summary>
        /// Sorts by the band's column with this key, after the columns already sorted.
        /// </summary>
        public void Add(string key, bool descending, bool groupBy)
        {
            Add(_band.Columns[key], descending, groupBy);
        }

        public void Add(UltraGridColumn column, bool descending, bool groupBy)
        {
            _columns.Remove(column);
            column.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending;
            column.IsGroupByColumn = groupBy;
            _columns.Add(column);
            _band.OnSortChanged();
        }

        public void Clear()
        {
            foreach (UltraGridColumn column in _columns)
            {
                column.SortIndicator = SortIndicator.None;
                column.IsGroupByColumn = false;
            }
            _columns.Clear();
            _band.OnSortChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return _columns.GetEnumerator();
        }
            /// <summary>
        /// Sorts the rows again by the sorted columns.
        /// </summary>
        public void RefreshSort(bool regroup)
        {
            _band.OnSortChanged();
        }

        public void Add(UltraGridColumn column, bool descending)
        {
            Add(column, descending, false);
        }
}
}
