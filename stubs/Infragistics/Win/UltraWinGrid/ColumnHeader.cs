// Stand-in for Infragistics.Win.UltraWinGrid.ColumnHeader: the header of a grid column.
namespace Infragistics.Win.UltraWinGrid
{
    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }

        public string Caption { get; set; }
    }
}
