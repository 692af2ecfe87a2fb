// Stand-in for Infragistics.Win.UltraWinGrid.Selected: what is selected in a grid.
namespace Infragistics.Win.UltraWinGrid
{
    public class Selected
    {
        internal Selected(SelectedRowsCollection rows)
        {
            Rows = rows;
        }

        public SelectedRowsCollection Rows { get; private set; }
    }
}
