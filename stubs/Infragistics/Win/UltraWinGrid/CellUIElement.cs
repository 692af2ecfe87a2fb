// Stand-in for Infragistics.Win.UltraWinGrid.CellUIElement: the element that draws one grid cell.
namespace Infragistics.Win.UltraWinGrid
{
    public class CellUIElement : UIElement
    {
        public CellUIElement(UIElement parent, UltraGridCell cell)
            : base(parent, cell)
        {
            Cell = cell;
        }

        public UltraGridCell Cell { get; private set; }
    }
}
