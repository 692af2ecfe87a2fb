// Stand-in for Infragistics.Win.UltraWinTree.TreeNodesCollection: the child nodes of a tree or node,
// kept in the tree view's own node list so that they show.
using System.Collections;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class TreeNodesCollection : IEnumerable
    {
        private readonly TreeNodeCollection _nodes;

        internal TreeNodesCollection(TreeNodeCollection nodes)
        {
            _nodes = nodes;
        }

        public int Count
        {
            get { return _nodes.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return (UltraTreeNode)_nodes[index]; }
        }

        public void Add(UltraTreeNode node)
        {
            _nodes.Add(node);
        }

        public void Clear()
        {
            _nodes.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }
    

        /// <summary>
        /// Adds a new empty node and returns it.
        /// </summary>
        public UltraTreeNode Add()
        {
            UltraTreeNode node = new UltraTreeNode();
            _nodes.Add(node);
            return node;
        }

        public UltraTreeNode Add(string key, string text)
        {
            UltraTreeNode node = new UltraTreeNode(key, text);
            _nodes.Add(node);
            return node;
        }

        public void Remove(UltraTreeNode node)
        {
            _nodes.Remove(node);
        }
}
}
