/*
 * An immutable pair of column id and sort direction. Both values are set only through the
 * constructor.
 */
namespace SolneLio.Common.AuditReporting
{
    public class SortedColumn
    {
        private string _columnID = string.Empty;
        private ColumnSortStyle _sortStyle = ColumnSortStyle.DESC;


        public SortedColumn(string columnID, ColumnSortStyle sortStyle) {
            _columnID = columnID;
            _sortStyle = sortStyle;
        }

        #region Getters/Setters

        public string ColumnID { get{ return _columnID; } }

        public ColumnSortStyle SortStyle { get{ return _sortStyle; } }

        #endregion

    }
}
