// Stand-in for Infragistics.Win.UltraWinGrid.BandEventHandler: the handler of a change to a band (its sorting).
namespace Infragistics.Win.UltraWinGrid
{
    public delegate void BandEventHandler(object sender, BandEventArgs e);
}
