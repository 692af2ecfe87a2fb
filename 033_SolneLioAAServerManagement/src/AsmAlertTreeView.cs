/*
 * Shows the alerts held by AsmShell.AlertController as a tree and routes user actions on it to
 * action objects. Initialize and Reinitialize fetch the alerts in a sort order, store them on the
 * shared controller and rebuild the nodes through LoadTree, with one node per alert and Email
 * Addresses, Filters and Events folders under it. Selecting a node runs its alert's activate
 * action. The edit menu items share one dialog action and set its tab before each run, and the
 * delete item runs a delete action. ResetTree and SelectAlert only change expansion and selection
 * of nodes already built.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    public partial class AsmAlertTreeView : TreeView
    {
		#region Instance data members
        private ImageList _ImageListTreeView;
        private ContextMenuStrip _ContextMenuStripEditCondition;
        private ContextMenuStrip _ContextMenuStripEmailAddresses;
        private ContextMenuStrip _ContextMenuStripFilters;
        private ContextMenuStrip _ContextMenuStripEvents;
        private AsmToolStripMenuItem _ToolStripMenuItemEditFilters;
        private AsmToolStripMenuItem _ToolStripMenuItemEditGeneral;
        private AsmToolStripMenuItem _ToolStripMenuItemEditEmailAddress;
        private AsmToolStripMenuItem _ToolStripMenuItemEditEvents;
        /// <summary>
        /// One dialog action serves every edit menu item; it opens whatever tab SelectedTab was
        /// last set to, so each handler sets the tab right before calling Execute.
        /// </summary>
        private AsmShowAlertEditDialogAction _AsmShowAlertEditDialogAction;
        private AsmToolStripMenuItem _ToolStripMenuItemDeleteAlert;
        private AsmDeleteAlertAction _AsmDeleteAlertConditionSetAction;
        #endregion

        #region Constructors
        public AsmAlertTreeView()
		{
            InitializeComponent();
            InitMenuItemEvents();
		}

		public AsmAlertTreeView( IContainer container )
		{
			// Registers the control with the container before building it, so the container
			// disposes it along with its other components.
			container.Add( this );

            // InitializeComponent must run first: the menu item fields are null until it creates
            // them, and InitMenuItemEvents subscribes to their Click events.
            InitializeComponent();
            InitMenuItemEvents();
		}

        private void InitMenuItemEvents()
        {
            _ToolStripMenuItemEditGeneral.Click += new EventHandler(OnContextMenuItemEditGeneralClick);
            // The email item reuses the general handler, so it opens the dialog on the GENERAL
            // tab.
            _ToolStripMenuItemEditEmailAddress.Click += new EventHandler(OnContextMenuItemEditGeneralClick);
            _ToolStripMenuItemEditEvents.Click += new EventHandler(OnContextMenuItemEditEventsClick);
            _ToolStripMenuItemEditFilters.Click += new EventHandler(OnContextMenuItemEditFiltersClick);
            _ToolStripMenuItemDeleteAlert.Click += new EventHandler(OnContextMenuItemDeleteAlertClick);
        }

        private void OnContextMenuItemDeleteAlertClick(object sender, EventArgs e)
        {
            // Execute gets no node or alert from this handler.
            _AsmDeleteAlertConditionSetAction.Execute();
        }

        private void OnContextMenuItemEditGeneralClick(object sender, EventArgs e)
        {
            _AsmShowAlertEditDialogAction.SelectedTab = "GENERAL";
            _AsmShowAlertEditDialogAction.Execute();
        }

        private void OnContextMenuItemEditFiltersClick(object sender, EventArgs e)
        {
            _AsmShowAlertEditDialogAction.SelectedTab = "FILTERS";
            _AsmShowAlertEditDialogAction.Execute();
        }

        private void OnContextMenuItemEditEventsClick(object sender, EventArgs e)
        {
            _AsmShowAlertEditDialogAction.SelectedTab = "EVENTS";
            _AsmShowAlertEditDialogAction.Execute();
        }
        #endregion

        //--------------------------------------------------------------------
        #region Public methods
        /// <summary>
        /// Method that reloads the treeview using the current sort order.  To reload
        /// the treeview using the default sort order, invoke the Initialize method.
        /// </summary>
        public void Reinitialize()
        {
            try
            {
                // Keeps the controller's ActiveSortOrder. If GetAlerts throws, the message is
                // shown and neither the stored alerts nor the tree change.
                AsmShell.AlertController.Alerts = AsmAlert.GetAlerts(AsmShell.AlertController.ActiveSortOrder);

                LoadTree(AsmShell.AlertController.Alerts);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void Initialize()
        {
            try
            {
                // Always sorts by name, whatever ActiveSortOrder holds.
                AsmShell.AlertController.Alerts = AsmAlert.GetAlerts(AsmSortOrder.Name);

                LoadTree(AsmShell.AlertController.Alerts);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Rebuilds from scratch, so any earlier expansion or selection is lost. An empty list
        /// gives a single plain TreeNode placeholder, which has no action and is skipped by
        /// OnAfterSelect and SelectAlert.
        /// </summary>
        private void LoadTree(List<AsmAlert> alerts)
        {
            // Clear any existing treeview entries
            Nodes.Clear();
            if (alerts.Count == 0)
            {
                // Insert a placeholder node when there are no alerts
                Nodes.Add("No Alerts...");
                return;
            }

            // Each alert becomes one subtree; for example, an alert with two addresses, one filter
            // and three events gives a set node, three folders and 2 + 1 + 3 leaves, ten nodes in
            // all.
            foreach (AsmAlert alert in alerts)
            {
                AsmAlertTreeNode tn;
                AsmAlertTreeNode parent;
                AsmAlertTreeNode child;

                // Add the condition set
                tn = new AsmAlertTreeNode(alert, alert.SetName, (int)AsmIcon.AlertConditionSet, (int)AsmIcon.AlertConditionSet);
                // Every node of the subtree, folders and leaves included, gets its own
                // AsmActivateAlertAction for the same alert, so a click anywhere in a set
                // activates that alert.
                tn.ActivateAction = new AsmActivateAlertAction(alert);
                tn.ContextMenuStrip = _ContextMenuStripEditCondition;

                // Add the email folder
                parent = new AsmAlertTreeNode(alert, "Email Addresses", (int)AsmIcon.CondtionEmailFolder, (int)AsmIcon.CondtionEmailFolder);
                parent.ActivateAction = new AsmActivateAlertAction(alert);
                parent.ContextMenuStrip = _ContextMenuStripEmailAddresses;
                tn.Nodes.Add(parent);

                // For each email address, add a node
                foreach (AsmAlertEmail email in alert.EmailAddresses)
                {
                    child = new AsmAlertTreeNode(alert, email.EmailAddress, (int)AsmIcon.ConditionEmailItem, (int)AsmIcon.ConditionEmailItem);
                    child.ActivateAction = new AsmActivateAlertAction(alert);
                    // Leaves share their folder's context menu, so right-clicking an address
                    // offers the same command as its folder.
                    child.ContextMenuStrip = _ContextMenuStripEmailAddresses;
                    parent.Nodes.Add(child);
                }

                // Add the condition folder
                string filtersText = alert.OrConditions ? "Filters (OR all conditions together)" : "Filters (AND all conditions together)";
                parent = new AsmAlertTreeNode(alert, filtersText, (int)AsmIcon.ConditionFilterFolder, (int)AsmIcon.ConditionFilterFolder);
                parent.ContextMenuStrip = _ContextMenuStripFilters;
                parent.ActivateAction = new AsmActivateAlertAction(alert);
                tn.Nodes.Add(parent);

                foreach (AsmAlertFilter condition in alert.Filters)
                {
                    child = new AsmAlertTreeNode(alert, condition.ConditionValue, (int)AsmIcon.ConditionFilter, (int)AsmIcon.ConditionFilter);

                    child.ActivateAction = new AsmActivateAlertAction(alert);
                    child.ContextMenuStrip = _ContextMenuStripFilters;
                    parent.Nodes.Add(child);
                }

                // Now add the body criteria elements
                parent = new AsmAlertTreeNode(alert, "Events", (int)AsmIcon.ConditionBodyFolder, (int)AsmIcon.ConditionBodyFolder);
                parent.ActivateAction = new AsmActivateAlertAction(alert);
                parent.ContextMenuStrip = _ContextMenuStripEvents;
                tn.Nodes.Add(parent);
                foreach (AsmEventDefinition condition in alert.EventDefinitions)
                {
                    child = new AsmAlertTreeNode(alert, condition.DefinitionName, (int)AsmIcon.ConditionEventItem, (int)AsmIcon.ConditionEventItem);
                    child.ActivateAction = new AsmActivateAlertAction(alert);
                    child.ContextMenuStrip = _ContextMenuStripEvents;
                    parent.Nodes.Add(child);
                }

                // Only the set node is expanded; the folders under it stay collapsed.
                Nodes.Add(tn);
                tn.Expand();
            }

            if (Nodes.Count > 0)
            {
                Nodes[0].EnsureVisible();
            }
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);

            // Skips the plain placeholder node; every node LoadTree builds has ActivateAction set.
            if (e.Node is AsmTreeNode)
            {
                ((AsmAlertTreeNode)e.Node).ActivateAction.Execute();
            }
        }

        /// <summary>
        /// Restores the layout LoadTree leaves: each set open, each folder under it closed, and the
        /// first set scrolled into view.
        /// </summary>
        public void ResetTree()
        {
            CollapseAll();

            foreach (TreeNode tn in Nodes)
            {
                tn.Expand();

                foreach (TreeNode childTn in tn.Nodes)
                {
                    childTn.Collapse();
                }
            }

            if (Nodes.Count > 0)
            {
                Nodes[0].EnsureVisible();
            }
        }

        /// <summary>
        /// Searches only top-level nodes and stops at the first match; an unknown id leaves the
        /// selection unchanged. Setting SelectedNode raises AfterSelect, so OnAfterSelect runs the
        /// alert's activate action, and expand opens all of the set's folders and leaves.
        /// </summary>
        public void SelectAlert(Guid alertId, bool expand)
        {
            foreach(AsmAlertTreeNode tn in System.Linq.Enumerable.OfType<AsmAlertTreeNode>(this.Nodes))
            {
                if (tn.Condition.AlertID == alertId)
                {
                    this.SelectedNode = tn;
                    tn.EnsureVisible();
                    if (expand)
                    {
                        tn.ExpandAll();
                    }
                    break;
                }
            }
        }

        #endregion
		
	}
}
