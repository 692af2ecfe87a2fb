// Stand-in for Infragistics.Win.UltraWinGrid.EmptyRowSettings: how the space below the last row is filled.
namespace Infragistics.Win.UltraWinGrid
{
    public class EmptyRowSettings
    {
        public EmptyRowStyle Style { get; set; }
    }
}
