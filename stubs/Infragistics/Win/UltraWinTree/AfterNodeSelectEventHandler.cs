// Stand-in for Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler: the handler of a changed node selection.
namespace Infragistics.Win.UltraWinTree
{
    public delegate void AfterNodeSelectEventHandler(object sender, SelectEventArgs e);
}
