// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridBand: a band of a grid, with its columns and
// the columns it is sorted and grouped by. A change to the sorting raises the grid's
// AfterSortChange.
namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridBand
    {
        private readonly ColumnsCollection _columns = new ColumnsCollection();
        private readonly SortedColumnsCollection _sortedColumns;
        private readonly UltraGridOverride _override = new UltraGridOverride(null);

        public UltraGridBand(string key, int parentColumnIndex)
        {
            Key = key;
            _sortedColumns = new SortedColumnsCollection(this);
        }

        public string Key { get; private set; }

        public ColumnsCollection Columns
        {
            get { return _columns; }
        }

        public SortedColumnsCollection SortedColumns
        {
            get { return _sortedColumns; }
        }

        public UltraGridOverride Override
        {
            get { return _override; }
        }

        internal UltraGrid Grid { get; set; }

        internal void OnSortChanged()
        {
            if (Grid != null)
            {
                Grid.OnAfterSortChange(new BandEventArgs(this));
            }
        }

        public bool ColHeadersVisible { get; set; } = true;

        public bool GroupHeadersVisible { get; set; } = true;

        public bool CardView { get; set; }
}
}
