/*
 * Returns the data-source row behind a grid's active row, or null when the grid has no active row.
 */
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace SolneLio.Active_Administrator.Common.UI.Helpers
{
    public class CommonUIHelper
    {
        public static UltraDataRow getActiveRow(UltraGrid grid)
        {
            UltraGridRow row = grid.ActiveRow;
            return (row == null) ? null : (UltraDataRow)row.ListObject;
        }
    }
}
