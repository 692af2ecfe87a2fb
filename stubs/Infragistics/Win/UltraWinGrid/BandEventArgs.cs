// Stand-in for Infragistics.Win.UltraWinGrid.BandEventArgs: the arguments of a change to a band (its sorting).
using System;

namespace Infragistics.Win.UltraWinGrid
{
    public class BandEventArgs : EventArgs
    {
        public BandEventArgs(UltraGridBand band)
        {
            Band = band;
        }

        public UltraGridBand Band { get; private set; }
    }
}
