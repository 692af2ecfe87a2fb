// Stand-in for Infragistics.Win.UltraWinGrid.GroupByBox: the area above the grid for grouping columns.
namespace Infragistics.Win.UltraWinGrid
{
    public class GroupByBox
    {
        public bool Hidden { get; set; }
    }
}
