/*
 * Sets up the GPO browser tree's right-click menu by passing a true or false flag to
 * ConfigureMenuItem for each of its fourteen items, according to what was clicked. A click on
 * blank space gives the nothing-selected layout. A node tagged with a group policy object gives
 * the single or multiple GPO layout, depending on how many tree nodes are selected. Any other node
 * gets the read-only domain controller layout. Each layout method sets all fourteen items, so no
 * item keeps a state left over from an earlier click.
 */
using Infragistics.Win.UltraWinTree;
using SolneLio.ActiveAdministrator.AAHelper;
using static SolneLio.ActiveAdministrator.AAHelper.CWGPOList;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_ConfigureBrowserMenuAction : GpoAction
    {
        private readonly UltraTreeNode _clickedNode;
        private readonly UltraTree _treeView;
        /// <summary>
        /// This is the context menu whose items every layout reconfigures in place.
        /// </summary>
        private readonly ContextMenuStrip _contextMenuStrip;

        public Gpo_ConfigureBrowserMenuAction( UltraTreeNode clickedNode )
        {
            _clickedNode = clickedNode;  // this can be null because we're right clicking into blank area
            // The tree and menu are read from the browser control once, when the action is built.
            _treeView = _gpoBrowserControl.treeViewMain;
            _contextMenuStrip = _gpoBrowserControl.contextMenuStripGpoBrowser;
        }

        public override void Execute()
        {
            // A null node is checked before Tag is read, because reading Tag on it would throw.
            if( _clickedNode == null )
            {
                ConfigureMenuStrip_NothingSelected();
                return;
            }
            
            // The layout is chosen from the clicked node's Tag, not from the node's position in
            // the tree.
            var tag = _clickedNode.Tag;
            if( tag is CWGroupPolicyObject )
            {
                // single GPO selected, can do more things
                if( _treeView.SelectedNodes.Count == 1 )
                {
                    // This is reached only when exactly one tree node is selected. Right-clicking
                    // one of three selected GPOs gives a count of 3 and the multiple layout
                    // instead.
                    ConfigureMenuStrip_SingleGpoNodeSelected();
                    return;
                }

                // multiple GPOs selected, can do fewer things
                ConfigureMenuStrip_MultipleGpoNodesSelected();
                return;
            }

            if( tag is CWGroupPolicyObject )
            {
                // DC level node
                ConfigureMenuStrip_DomainControllerNodeSelected();
                return;
            }

            // Every non-null node whose Tag is not a group policy object ends here, including a
            // node with a null Tag.
            ConfigureMenuStrip_ReadOnlyDomainControllerNodeSelected();  
        }

        /// <summary>
        /// Only connect-to-DC and refresh get true. Every item that acts on a GPO gets false, since
        /// no GPO was clicked.
        /// </summary>
        private void ConfigureMenuStrip_NothingSelected()
        {
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemConnectToDC", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemNew", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemEdit", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemExplore", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemCopy", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemDelete", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRename", false );
            ConfigureMenuItem( _contextMenuStrip, "addLinkToolStripMenuItem", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemReports", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemBackup", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRestore", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemAddToOfflineRepository", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemProperties", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRefresh", true );
        }

        /// <summary>
        /// All fourteen items get true. With one GPO, actions that need a single target (edit,
        /// explore, rename, add link, properties) also have one.
        /// </summary>
        private void ConfigureMenuStrip_SingleGpoNodeSelected()
        {
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemConnectToDC", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemNew", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemEdit", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemExplore", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemCopy", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemDelete", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRename", true );
            ConfigureMenuItem( _contextMenuStrip, "addLinkToolStripMenuItem", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemReports", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemBackup", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRestore", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemAddToOfflineRepository", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemProperties", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRefresh", true );
        }

        /// <summary>
        /// Items that need one target (edit, explore, rename, add link, properties) get false. New,
        /// copy, delete, reports, backup, restore and add-to-offline-repository stay true for the
        /// whole selection.
        /// </summary>
        private void ConfigureMenuStrip_MultipleGpoNodesSelected()
        {
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemConnectToDC", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemNew", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemEdit", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemExplore", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemCopy", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemDelete", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRename", false );
            ConfigureMenuItem( _contextMenuStrip, "addLinkToolStripMenuItem", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemReports", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemBackup", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRestore", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemAddToOfflineRepository", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemProperties", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRefresh", true );
        }

        /// <summary>
        /// Only connect, new, backup, restore and refresh get true. All GPO-specific items get
        /// false.
        /// </summary>
        private void ConfigureMenuStrip_DomainControllerNodeSelected()
        {
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemConnectToDC", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemNew", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemEdit", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemExplore", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemCopy", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemDelete", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRename", false );
            ConfigureMenuItem( _contextMenuStrip, "addLinkToolStripMenuItem", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemReports", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemBackup", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRestore", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemAddToOfflineRepository", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemProperties", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRefresh", true );
        }

        /// <summary>
        /// Sets the same five items to true as the domain controller layout above: connect, new,
        /// backup, restore and refresh.
        /// </summary>
        private void ConfigureMenuStrip_ReadOnlyDomainControllerNodeSelected()
        {
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemConnectToDC", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemNew", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemEdit", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemExplore", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemCopy", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemDelete", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRename", false );
            ConfigureMenuItem( _contextMenuStrip, "addLinkToolStripMenuItem", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemReports", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemBackup", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRestore", true );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemAddToOfflineRepository", false );
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemProperties", false );
            // Connect-to-DC and refresh get true in all five layouts, so both stay reachable
            // whatever was clicked.
            ConfigureMenuItem( _contextMenuStrip, "toolStripMenuItemRefresh", true );
        }
    }
}
