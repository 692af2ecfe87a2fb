// Stand-in for Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler: the handler of a node change about to happen.
namespace Infragistics.Win.UltraWinTree
{
    public delegate void BeforeNodeChangedEventHandler(object sender, CancelableNodeEventArgs e);
}
