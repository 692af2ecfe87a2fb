// Stand-in for Infragistics.Win.UltraWinListView.SelectionType: how many items can be selected.
namespace Infragistics.Win.UltraWinListView
{
    public enum SelectionType
    {
        Default = 0,
        Single = 2,
        Extended = 3
    }
}
