// Stand-in for Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler: the handler of a double click on a row.
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
}
