// Stand-in for Infragistics.Win.UltraWinExplorerBar.NavigationOverflowQuickCustomizeButtonUIElement:
// the quick-customize button in the overflow area of a navigation pane.
namespace Infragistics.Win.UltraWinExplorerBar
{
    public class NavigationOverflowQuickCustomizeButtonUIElement : UIElement
    {
        public NavigationOverflowQuickCustomizeButtonUIElement(UIElement parent)
            : base(parent, null)
        {
        }
    }
}
