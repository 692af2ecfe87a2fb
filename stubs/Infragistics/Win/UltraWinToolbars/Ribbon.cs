// Stand-in for Infragistics.Win.UltraWinToolbars.Ribbon: the ribbon settings of a toolbars manager.
namespace Infragistics.Win.UltraWinToolbars
{
    public class Ribbon
    {
        public bool IsMinimized { get; set; }
    }
}
