// Stand-in for Infragistics.Win.UltraWinTree.UltraTree: a tree view with an active node and a set
// of selected nodes. A click or key selects the node it lands on, alone.
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTree
{
    public class UltraTree : TreeView, System.ComponentModel.ISupportInitialize
    {
        private readonly SelectedNodesCollection _selectedNodes = new SelectedNodesCollection();
        private Override _override = new Override();

        public new TreeNodesCollection Nodes
        {
            get { return new TreeNodesCollection(base.Nodes); }
        }

        public SelectedNodesCollection SelectedNodes
        {
            get { return _selectedNodes; }
        }

        public UltraTreeNode ActiveNode
        {
            get { return SelectedNode as UltraTreeNode; }
            set { SelectedNode = value; }
        }

        public Override Override
        {
            get { return _override; }
            set { _override = value; }
        }

        public UltraTreeNode GetNodeFromPoint(Point point)
        {
            return GetNodeAt(point) as UltraTreeNode;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            if (e.Action != TreeViewAction.Unknown && e.Node is UltraTreeNode)
            {
                _selectedNodes.Clear();
                _selectedNodes.Add((UltraTreeNode)e.Node);
                OnSelectionChanged();
            }
            base.OnAfterSelect(e);
            if (AfterActivate != null)
            {
                AfterActivate(this, new NodeEventArgs(e.Node as UltraTreeNode));
            }
        }
    

        public new event AfterNodeSelectEventHandler AfterSelect;

        public event AfterNodeChangedEventHandler AfterActivate;

        public event BeforeNodeChangedEventHandler BeforeActivate;

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            CancelableNodeEventArgs args = new CancelableNodeEventArgs(e.Node as UltraTreeNode);
            if (BeforeActivate != null)
            {
                BeforeActivate(this, args);
            }
            e.Cancel = args.Cancel;
            base.OnBeforeSelect(e);
        }

        /// <summary>
        /// Raises AfterSelect with the nodes now selected.
        /// </summary>
        internal void OnSelectionChanged()
        {
            if (AfterSelect != null)
            {
                AfterSelect(this, new SelectEventArgs(_selectedNodes));
            }
        }

        public IUIElementDrawFilter DrawFilter { get; set; }

        public new event AfterNodeChangedEventHandler AfterLabelEdit;

        public new event BeforeNodeChangedEventHandler BeforeExpand;

        protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
        {
            base.OnAfterLabelEdit(e);
            if (!e.CancelEdit && AfterLabelEdit != null)
            {
                if (e.Label != null)
                {
                    e.Node.Text = e.Label;
                }
                AfterLabelEdit(this, new NodeEventArgs(e.Node as UltraTreeNode));
            }
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            CancelableNodeEventArgs args = new CancelableNodeEventArgs(e.Node as UltraTreeNode);
            if (BeforeExpand != null)
            {
                BeforeExpand(this, args);
            }
            e.Cancel = args.Cancel;
            base.OnBeforeExpand(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public new event AfterNodeChangedEventHandler AfterExpand;

        protected override void OnAfterExpand(TreeViewEventArgs e)
        {
            base.OnAfterExpand(e);
            if (AfterExpand != null)
            {
                AfterExpand(this, new NodeEventArgs(e.Node as UltraTreeNode));
            }
        }

        private readonly UltraTreeColumnSettings _columnSettings = new UltraTreeColumnSettings();

        public UltraTreeColumnSettings ColumnSettings
        {
            get { return _columnSettings; }
        }

        public string SettingsKey { get; set; }

        /// <summary>
        /// Raised when the user starts dragging the selected nodes.
        /// </summary>
        public event System.EventHandler SelectionDragStart;

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (SelectionDragStart != null)
            {
                SelectionDragStart(this, System.EventArgs.Empty);
            }
        }
}
}
