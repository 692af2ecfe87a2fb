// Stand-in for Infragistics.Win.UltraWinTree.SelectedNodesCollection: the selected nodes of a tree,
// in the order they were selected.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinTree
{
    public class SelectedNodesCollection : IEnumerable
    {
        private readonly List<UltraTreeNode> _nodes = new List<UltraTreeNode>();

        public int Count
        {
            get { return _nodes.Count; }
        }

        public UltraTreeNode this[int index]
        {
            get { return _nodes[index]; }
        }

        public bool Contains(UltraTreeNode node)
        {
            return _nodes.Contains(node);
        }

        public void Clear()
        {
            _nodes.Clear();
        }

        internal void Add(UltraTreeNode node)
        {
            if (!_nodes.Contains(node))
            {
                _nodes.Add(node);
            }
        }

        internal void Remove(UltraTreeNode node)
        {
            _nodes.Remove(node);
        }

        public IEnumerator GetEnumerator()
        {
            return _nodes.GetEnumerator();
        }

        /// <summary>
        /// A copy of the selection as it is now.
        /// </summary>
        public object Clone()
        {
            SelectedNodesCollection copy = new SelectedNodesCollection();
            copy._nodes.AddRange(_nodes);
            return copy;
        }
    }
}
