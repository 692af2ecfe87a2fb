// Stand-in for Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler: the handler of a node change that has happened.
namespace Infragistics.Win.UltraWinTree
{
    public delegate void AfterNodeChangedEventHandler(object sender, NodeEventArgs e);
}
