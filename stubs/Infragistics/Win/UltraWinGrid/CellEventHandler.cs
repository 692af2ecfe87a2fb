// Stand-in for Infragistics.Win.UltraWinGrid.CellEventHandler.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void CellEventHandler(object sender, CellEventArgs e);
}
