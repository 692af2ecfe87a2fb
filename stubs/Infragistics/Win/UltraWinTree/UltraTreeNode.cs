// Stand-in for Infragistics.Win.UltraWinTree.UltraTreeNode: a tree node that can be one of several
// selected nodes of its tree.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTreeNode : TreeNode
    {
        private readonly NodeImagesCollection _leftImages = new NodeImagesCollection();
        private readonly Override _override = new Override();

        public UltraTreeNode()
        {
        }

        public new TreeNodesCollection Nodes
        {
            get { return new TreeNodesCollection(base.Nodes); }
        }

        public bool Expanded
        {
            get { return IsExpanded; }
            set
            {
                if (value)
                {
                    Expand();
                }
                else
                {
                    Collapse();
                }
            }
        }

        /// <summary>
        /// Whether the node is among its tree's selected nodes; a node on no tree is never selected.
        /// </summary>
        public bool Selected
        {
            get
            {
                UltraTree tree = TreeView as UltraTree;
                return tree != null && tree.SelectedNodes.Contains(this);
            }
            set
            {
                UltraTree tree = TreeView as UltraTree;
                if (tree == null)
                {
                    return;
                }
                if (value)
                {
                    tree.SelectedNodes.Add(this);
                }
                else
                {
                    tree.SelectedNodes.Remove(this);
                }
                tree.OnSelectionChanged();
            }
        }

        public NodeImagesCollection LeftImages
        {
            get { return _leftImages; }
        }

        public Override Override
        {
            get { return _override; }
        }
    

        public UltraTreeNode(string key, string text) : this()
        {
            Name = key;
            Text = text;
        }

        public new UltraTreeNode Parent
        {
            get { return base.Parent as UltraTreeNode; }
        }

        public bool HasNodes
        {
            get { return base.Nodes.Count > 0; }
        }

        public void CollapseAll()
        {
            Collapse(false);
        }

        /// <summary>
        /// Whether the node is at the top level of its tree.
        /// </summary>
        public bool IsRootLevelNode
        {
            get { return Parent == null; }
        }

        public UltraTreeNode(string key) : this()
        {
            Name = key;
            Text = key;
        }
}
}
