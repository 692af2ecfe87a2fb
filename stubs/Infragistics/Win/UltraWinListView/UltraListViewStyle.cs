// Stand-in for Infragistics.Win.UltraWinListView.UltraListViewStyle: how the items are laid out.
namespace Infragistics.Win.UltraWinListView
{
    public enum UltraListViewStyle
    {
        Details = 0,
        Icons = 1,
        List = 2,
        Tiles = 3
    }
}
