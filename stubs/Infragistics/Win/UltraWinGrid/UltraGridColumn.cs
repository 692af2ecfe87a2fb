// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridColumn: a column of a grid band, with its
// format, width, visibility and its place in the band's sorting and grouping.
namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridColumn
    {
        private readonly ColumnHeader _header = new ColumnHeader();

        public UltraGridColumn(string key)
        {
            Key = key;
        }

        public UltraGridColumn(string key, int index, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden)
            : this(key)
        {
            SortIndicator = sortIndicator;
            Hidden = hidden;
        }

        public string Key { get; private set; }

        public ColumnHeader Header
        {
            get { return _header; }
        }

        public bool Hidden { get; set; }

        public string Format { get; set; }

        public int Width { get; set; }

        public SortIndicator SortIndicator { get; set; }

        public bool IsGroupByColumn { get; set; }

        public ColumnStyle Style { get; set; }

        public UltraGridColumn(string key, int index)
            : this(key)
        {
        }

        /// <summary>
        /// Compares two cells of the column when the band sorts by it; null compares the values.
        /// </summary>
        public System.Collections.IComparer SortComparer { get; set; }

        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }

        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }

        public ValueList ValueList { get; set; }
}
}
