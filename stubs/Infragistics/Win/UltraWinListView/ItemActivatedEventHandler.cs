// Stand-in for Infragistics.Win.UltraWinListView.ItemActivatedEventHandler.
namespace Infragistics.Win.UltraWinListView
{
    public delegate void ItemActivatedEventHandler(object sender, ItemActivatedEventArgs e);
}
