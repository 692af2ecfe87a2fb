// Stand-in for Infragistics.Win.UltraWinGrid.UltraGridChildBand: the child rows of one grid row in
// one child band.
namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridChildBand
    {
        internal UltraGridChildBand(RowsCollection rows)
        {
            Rows = rows;
        }

        public RowsCollection Rows { get; private set; }
    }
}
