namespace SolneLio.Active_Administrator.Common
{
    using System;
    using Infragistics.Win.UltraWinTree;

    /// <summary>
    /// Walks a backslash-separated path of node texts down from the tree's root nodes, expanding
    /// each step, and activates and selects the last node matched.
    /// </summary>
    public class TreeView_FindExpandAndSelectNodeAction : ActionBase
    {
        private UltraTree _treeView;
        private TreeNodesCollection _nodesCollection;
        private UltraTreeNode _currentNode;
        private string _path;

        public TreeView_FindExpandAndSelectNodeAction(UltraTree treeView, string path)
        {
            _treeView = treeView;
            _nodesCollection = _treeView.Nodes;
            _path = path;
        }

        public override void Execute()
        {
            // Nodes is read in the constructor, so a null tree there throws before this guard is
            // reached.
            if (_treeView == null || _nodesCollection == null || _path == null) return;

            // Retrieve Path Array
            string[] pathArray = _path.Split('\\');

            // For this path go down the treenodes to find the one that matches the last string in the path array
            // along the away expanding the nodes
            foreach (string nodeName in pathArray)
            {
                // Matching is exact and case-sensitive on node text, and the first sibling with
                // that text wins. An empty segment, as from a leading or doubled backslash, only
                // matches a node with empty text.
                _currentNode = FindMatch(_nodesCollection, nodeName);

                // No match so exit method
                if (_currentNode == null) return;

                // Expand node unless it is the last one in the path array
                if (!LastNode(nodeName, pathArray)) _currentNode.Expanded = true;

                // Assign Current Node's children collection to _nodesCollection
                _nodesCollection = _currentNode.Nodes;
            }

            // Reached only when every segment matched. An empty path string still splits into one
            // empty segment, so it selects a root node only if one has empty text.
            if (_currentNode != null)
            {
                _treeView.ActiveNode = _currentNode;
                _currentNode.Selected = true;
            }
        }

        #region Helpers

        /// <summary>
        /// Compares by text, not by position, so a segment that repeats the final name (for example
        /// "A\B\A") is also treated as last and left collapsed.
        /// </summary>
        private bool LastNode(string nodeName, string[] path)
        {
            return nodeName == path[path.Length - 1];
        }

        private UltraTreeNode FindMatch(TreeNodesCollection nodesCollection, string nodeName)
        {
            if (nodesCollection == null) return null;

            foreach (UltraTreeNode node in nodesCollection)
            {
                if (nodeName == node.Text)
                {
                    return node;
                }
            }

            return null;
        }

        #endregion
    }
}
