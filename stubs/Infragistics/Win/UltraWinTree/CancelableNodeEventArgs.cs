// Stand-in for Infragistics.Win.UltraWinTree.CancelableNodeEventArgs: the node a change is about to happen to; Cancel stops it.
using System.ComponentModel;

namespace Infragistics.Win.UltraWinTree
{
    public class CancelableNodeEventArgs : CancelEventArgs
    {
        public CancelableNodeEventArgs(UltraTreeNode node)
        {
            TreeNode = node;
        }

        public UltraTreeNode TreeNode { get; private set; }
    }
}
