using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

using SolneLio.Support.Diagnostics.Attributes;
using SolneLio.Support.Diagnostics.Common;
using SolneLio.Support.Diagnostics.Common.DataViews;
using SolneLio.Support.Diagnostics.Interfaces;

namespace SolneLio.Support.Diagnostics.Analyzer.Core
{
    /// <summary>
    /// The content of a tab: on the left the tree of the product's data, built from its
    /// SldTreeNode attributes; on the right the data view of the selected node.
    /// </summary>
    public class SldDataViewPanel : UserControl
    {
        private SldTab _Tab;
        private SplitContainer _SplitContainer;
        private TreeView _TreeView;
        private PropertyGrid _PropertyGrid;

        public SldDataViewPanel( SldTab tab )
        {
            _Tab                        = tab;
            _SplitContainer             = new SplitContainer();
            _SplitContainer.Dock        = DockStyle.Fill;
            _SplitContainer.Size        = new System.Drawing.Size( 1000, 600 );
            _SplitContainer.SplitterDistance = 250;
            _SplitContainer.FixedPanel  = FixedPanel.Panel1;
            _SplitContainer.Panel1Collapsed  = !Shell.ShowLeftTree;
            _TreeView                   = new TreeView();
            _TreeView.Dock              = DockStyle.Fill;
            _TreeView.HideSelection     = false;
            _TreeView.AfterSelect      += new TreeViewEventHandler( OnTreeViewAfterSelect );
            _PropertyGrid               = new PropertyGrid();
            _PropertyGrid.Dock          = DockStyle.Fill;
            _SplitContainer.Panel1.Controls.Add( _TreeView );
            this.Controls.Add( _SplitContainer );
            Shell.ShowLeftTreeChanged  += new EventHandler( OnShellShowLeftTreeChanged );
        }

        /// <summary>
        /// Builds the tree of the tab's product in the background and shows it when done.
        /// </summary>
        public void LoadAsync()
        {
            Shell.StatusBarText         = "Loading " + _Tab.FileName;
            BackgroundWorker worker     = new BackgroundWorker();
            worker.DoWork              += delegate( object sender, DoWorkEventArgs e )
            {
                e.Result = CreateProductNode( _Tab.Product );
            };
            worker.RunWorkerCompleted  += delegate( object sender, RunWorkerCompletedEventArgs e )
            {
                if ( e.Error != null )
                {
                    Shell.StatusBarText = e.Error.Message;
                    return;
                }
                SldTreeNode root = (SldTreeNode)e.Result;
                _TreeView.Nodes.Add( root );
                ExpandOnLoad( root );
                root.Expand();
                _TreeView.SelectedNode  = root;
                Shell.StatusBarText     = "Ready";
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// The product's node (its own data in a property grid) holding the nodes of its data.
        /// </summary>
        public static SldTreeNode CreateProductNode( ISldProduct product )
        {
            SldTreeNode root    = new SldTreeNode( product.ProductName );
            root.Data           = product;
            root.Nodes.AddRange( CreateNodes( product ).ToArray() );
            return root;
        }

        /// <summary>
        /// One node for each property of data that carries an SldTreeNode attribute. The node holds
        /// the property's value and the attribute's view type; below it come the nodes of the
        /// value's own properties, or for a collection one node for each item whose class names its
        /// text with SldTreeText.
        /// </summary>
        public static List<SldTreeNode> CreateNodes( object data )
        {
            List<SldTreeNode> nodes = new List<SldTreeNode>();
            foreach ( PropertyInfo property in data.GetType().GetProperties() )
            {
                SldTreeNodeAttribute attr = (SldTreeNodeAttribute)Attribute.GetCustomAttribute( property, typeof( SldTreeNodeAttribute ) );
                if ( attr == null ) continue;

                SldTreeNode node    = new SldTreeNode( attr.NodeName );
                node.Data           = property.GetValue( data, null );
                node.DataViewType   = attr.DataViewType;
                node.Tag            = attr.ExpandOnLoad;
                AddChildNodes( node );
                nodes.Add( node );
            }
            return nodes;
        }

        private static void AddChildNodes( SldTreeNode node )
        {
            if ( node.Data == null || node.Data is string ) return;
            IEnumerable items = node.Data as IEnumerable;
            if ( items == null )
            {
                node.Nodes.AddRange( CreateNodes( node.Data ).ToArray() );
                return;
            }
            foreach ( object item in items )
            {
                if ( item == null || !item.GetType().IsDefined( typeof( SldTreeTextAttribute ), true ) ) continue;
                SldTreeNode child   = new SldTreeNode( SldDataListView.GetItemText( item ) );
                child.Data          = item;
                AddChildNodes( child );
                node.Nodes.Add( child );
            }
        }

        private static void ExpandOnLoad( TreeNode parent )
        {
            foreach ( TreeNode node in parent.Nodes )
            {
                if ( node.Tag is bool && (bool)node.Tag ) node.Expand();
                ExpandOnLoad( node );
            }
        }

        /// <summary>
        /// Shows the selected node's data through its view type, or in a property grid when the
        /// node names none or holds no data.
        /// </summary>
        private void OnTreeViewAfterSelect( object sender, TreeViewEventArgs e )
        {
            SldTreeNode node = (SldTreeNode)e.Node;
            foreach ( Control old in _SplitContainer.Panel2.Controls )
            {
                if ( old != _PropertyGrid ) old.Dispose();
            }
            _SplitContainer.Panel2.Controls.Clear();

            if ( node.DataViewType == null || node.Data == null )
            {
                _PropertyGrid.SelectedObject = node.Data;
                _SplitContainer.Panel2.Controls.Add( _PropertyGrid );
                return;
            }
            SldDataViewBase view    = (SldDataViewBase)Activator.CreateInstance( node.DataViewType );
            view.Dock               = DockStyle.Fill;
            _SplitContainer.Panel2.Controls.Add( view );
            view.Data               = node.Data;
        }

        private void OnShellShowLeftTreeChanged( object sender, EventArgs e )
        {
            _SplitContainer.Panel1Collapsed = !Shell.ShowLeftTree;
        }

        protected override void Dispose( bool disposing )
        {
            if ( disposing ) Shell.ShowLeftTreeChanged -= new EventHandler( OnShellShowLeftTreeChanged );
            base.Dispose( disposing );
        }
    }
}
