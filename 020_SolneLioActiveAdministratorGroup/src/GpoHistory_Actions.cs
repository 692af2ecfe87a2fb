/*
 * Defines the GPO History tab's actions, each built on GpoHistoryAction. Constructors capture
 * selection, browser or control state, and Execute acts on it. Actions chain other actions instead
 * of repeating work: removing items or editing a GPO ends by reloading the history grid, and
 * changing the folder saves it, then rebuilds the domain tree and reselects the earlier node. The
 * browser tree is filled in two steps: domain nodes first, each with a placeholder child, then GPO
 * nodes from a separate action that replaces a domain node's children.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AAHelper = SolneLio.ActiveAdministrator.AAHelper;
using CWGPOHistory = SolneLio.ActiveAdministrator.AAHelper.CWGPOHistory;
using GPOItem = SolneLio.ActiveAdministrator.AAHelper.CWGPOHistory.GPOItem;

using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;

using Common = SolneLio.Active_Administrator.Common;
using AppCommon = SolneLio.Active_Administrator.Common;
using Helpers = SolneLio.Active_Administrator.Common.UI.Helpers;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	#region DO CONTROL ACTIONS

	public class GpoHistory_DoRemoveAction : GpoHistoryAction
	{
		/// <summary>
		/// Taken from the first selected history item when the action is built; Execute uses it
		/// only to return early when nothing is selected, and deletes from the full selection
		/// instead.
		/// </summary>
		private GPOItem.GPOHistoryItem mHistoryItem;
        private Common.SelectedItemsEnum mSelectionRequirements; 

		public GpoHistory_DoRemoveAction(Common.SelectedItemsEnum selectionRequirements)
		{
            mSelectionRequirements = selectionRequirements;
			this.mHistoryItem = GetSelectedHistoryItem(0);
		}

		public override void Execute()
		{
			if (this.mHistoryItem == null)
				return;

            // The confirmation is shown only when the selection count meets the requirement passed
            // to the constructor.
            if (SelectedItemCountOkay(mSelectionRequirements))
            {
                DialogResult enteredresult;

                enteredresult = MessageBox.Show("Are you sure you wish to permanently remove all selected GPO History item(s)?",
                        "Active Administrator",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning);

                if (enteredresult != DialogResult.Yes)
                    return;

                Selected selectedRows = GetListOfSelectedHistoryItems();

                // Rows whose tag is not a history item are skipped, so the rest of the selection
                // is still deleted.
                foreach (UltraGridRow row in selectedRows.Rows)
                {
                    GPOItem.GPOHistoryItem historyItem = row.Tag as GPOItem.GPOHistoryItem;
                    if (historyItem != null)
                    {
                        historyItem.DeleteHistoryItem();
                    }
                }

                // Refresh history grid with updated list of history items
                GpoHistory_LoadHistoryItemsAction refreshHistory = new GpoHistory_LoadHistoryItemsAction();
                refreshHistory.Execute();
            }

		}
	}

	public class GpoHistory_DoEditGpoAction : GpoHistoryAction
	{
		private GPOItem mGpo;
		
		public GpoHistory_DoEditGpoAction()
		{
			this.mGpo = GetActiveGpoItem();
		}

		public override void Execute()
		{
			if (this.mGpo == null)
				return;

			this.mGpo.EditGPO();

			// Refresh Gpo History item with updated backups
            GpoHistory_RefreshTabAction refreshGpoHistory = new GpoHistory_RefreshTabAction();
			refreshGpoHistory.Execute();
		}
	}

	public class GpoHistory_ShowCommentsAction : GpoHistoryAction
	{
		protected UltraDataSource _dataSource;
		protected GPOItem.GPOHistoryItem _gpoHistoryItem;

		public GpoHistory_ShowCommentsAction()
		{
			// The active grid row is read at construction, so Execute shows the comment of the row
			// that was active then. It does nothing if no row was active or the row's tag is not a
			// history item.
			UltraDataRow thisUltraDataRow = Helpers.CommonUIHelper.getActiveRow(this._historyControl.ultraGridGpoHistoryItems);
			if (thisUltraDataRow != null)
			{
				this._gpoHistoryItem = thisUltraDataRow.Tag as GPOItem.GPOHistoryItem;
			}
		}

		public override void Execute()
		{
			if (this._gpoHistoryItem != null)
			{
                this._historyControl.ultraTextEditorComments.Text = this._gpoHistoryItem.m_sComment;
			}
		}
	}

	public class GpoHistory_SaveLocationAction : GpoHistoryAction
	{
		public override void Execute()
		{
			// Copies the location held by the group policy manager into the history helper;
			// GpoHistory_LoadLocationAction copies it the other way.
			this._cwgpoHistory.SetBasePath(_groupPolicyManager.GpoHistoryLocation);
		}
	}

	public class GpoHistory_ChangeLocationAction : GpoHistoryAction
	{
		public override void Execute()
		{
			if (this._folderBrowserDialog != null)
			{
                if (this._groupPolicyManager.GpoRepositoryLocation != null)
                {
                    // The dialog opens at the current history folder; cancelling leaves the
                    // location and the tab untouched.
                    this._folderBrowserDialog.SelectedPath = _groupPolicyManager.GpoHistoryLocation;

                    if (this._folderBrowserDialog.ShowDialog() != DialogResult.OK)
                        return;

                    // Order matters: the new path is stored on the manager first because the save
                    // action reads it from there, and the control is cleared before the browser
                    // tree is rebuilt for the new folder.
                    this._groupPolicyManager.GpoHistoryLocation = _folderBrowserDialog.SelectedPath;
                    this._historyControl.Clear();

                    GpoHistory_SaveLocationAction gpoHistorySave = new GpoHistory_SaveLocationAction();
                    gpoHistorySave.Execute();

                    GpoHistory_RefreshBrowserAction gpoHistoryBrowserRefresh = new GpoHistory_RefreshBrowserAction();
                    gpoHistoryBrowserRefresh.Execute();
                }
			}
		}
	}

	public class GpoHistory_LoadLocationAction : GpoHistoryAction
	{
		public override void Execute()
		{
            this._groupPolicyManager.GpoHistoryLocation = this._cwgpoHistory.GetBasePath();
		}
	}

	#endregion
	#region REFRESH ACTIONS

	public class GpoHistory_RefreshTabAction : GpoHistoryAction
	{
		/// <summary>
		/// Clearing happens at construction, so the history control is emptied as soon as the
		/// action is created, before Execute runs.
		/// </summary>
		public GpoHistory_RefreshTabAction()
		{
			_historyControl.Clear();
		}

		public override void Execute()
		{
			// Any exception from loading or sorting is caught and discarded, leaving the control
			// in whatever state it had reached.
			try
			{
				GpoHistory_LoadHistoryItemsAction loadGpoHistory = new GpoHistory_LoadHistoryItemsAction();
				loadGpoHistory.Execute();
				_historyControl._gridSorted.Sort();
			}
			catch (Exception) { }
		}
	}

	public class GpoHistory_LoadHistoryItemsAction : GpoHistoryAction
	{
		protected UltraDataSource _dataSource;
		protected GPOItem _gpoItem;

		public GpoHistory_LoadHistoryItemsAction()
		{
			// The wait cursor starts here and is ended only in Execute, so each instance must be
			// executed for the cursor to be restored.
			this.BeginCursor();
			_dataSource = _historyControl.ultraDataSourceGpoHistoryItems;

			// The GPO is taken only when the browser tag is a GPOItem; for any other tag Execute
			// loads nothing.
			if ((_browserTagObject != null) &&
				(_browserTagObject is GPOItem))
				_gpoItem = (GPOItem)_browserTagObject;
		}

		public override void Execute()
		{
			if (this._gpoItem != null)
				LoadHistoryItems();

			// Runs whether or not items were loaded, so button states are updated either way.
			this._historyControl.ConfigureToolbar();

			EndCursor();
		}

		private void LoadHistoryItems()
		{
			UltraDataSource Source = _historyControl.ultraDataSourceGpoHistoryItems;
			UltraGrid ThisGrid = _historyControl.ultraGridGpoHistoryItems;

			// Existing rows are removed first, so each load replaces the list instead of appending
			// to it.
			Source.Rows.Clear();
			GPOItem.GPOHistoryItemList allItems = _gpoItem.GetGPOHistoryItems();
            // The progress range equals the item count and advances once per added row; for
            // example, 5 items give a range of 5 and five updates.
            StartProgress(allItems.Count, "Loading GPO History Items...");
			foreach (GPOItem.GPOHistoryItem item in allItems)
			{
				object[] itemObjects = { item.m_sBackupTime, 
											item.m_sRevisions, 
											item.m_sAuditUserList, 
											item.m_sAuditDCList,
											item.m_sComputerSettings, 
											item.m_sUserSettings,
                                            item.m_dtBackupTime };

				UltraGridRow grp = AddDataRow(itemObjects, Source, item, ThisGrid);

				SetIcon(grp, 0, Common.ImageEnums.ClockOf02);
                UpdateProgress();
			}

			// Leaves no row selected or active after the load, so actions that read the selection
			// find none until the user picks a row.
			ClearSelectedAndActiveRows(ThisGrid);
            EndProgress();
		}
	}

	public class GpoHistory_LoadGpoItemsAction : GpoHistoryAction
	{
		protected UltraTreeNode _parentNode;
		protected bool _isLoaded;
		protected Common.TagObjectHelper _tagObject;

		public GpoHistory_LoadGpoItemsAction(UltraTreeNode parentNode)
		{
			_parentNode = parentNode;
			// IsLoaded is read only when the browser tag is a TagObjectHelper; otherwise _isLoaded
			// stays false and Execute loads the GPOs.
			if (_browserTagObject != null &&
				_browserTagObject is Common.TagObjectHelper)
				_isLoaded = ((Common.TagObjectHelper)_browserTagObject).IsLoaded;
		}

		public virtual void Execute()
		{
			// Existing children, including the placeholder added with a domain node, are removed
			// first, and the new nodes are sorted in ascending order.
			_parentNode.Nodes.Clear();
			_parentNode.Override.Sort = SortType.Ascending;
			
			if (!_isLoaded)
				LoadGpoItems();
		}

		private void LoadGpoItems()
		{
            // The parent node's text is the domain name used for the lookup, as set by
            // GpoHistory_LoadDomainsAction.
            CWGPOHistory.GPOItemList items = _cwgpoHistory.GetHistoryDomainGPOs(_parentNode.Text);
            foreach (GPOItem gpo in items)
			{
                bool gpoExists;
                UltraTreeNode newNode = new UltraTreeNode();
                // Each GPO is checked against AD, and the result chooses its icon.
                gpoExists = gpo.GPOExistsInAD();
                SetGpoIcon(gpoExists, gpoExists, newNode);
				newNode.Text = gpo.m_sDisplayName;
				newNode.Tag = gpo;

				_parentNode.Nodes.Add(newNode);
			}
		}
	}

	public class GpoHistory_LoadDomainsAction : GpoHistoryAction
	{
		/// <summary>
		/// Maps each domain name to its tree node, so a domain shared by several GPOs gets one
		/// node; for example, GPOs in domains A, A and B yield two nodes.
		/// </summary>
		private Dictionary<string, UltraTreeNode> domainNodes;

		public GpoHistory_LoadDomainsAction()
		{
			domainNodes = new Dictionary<string, UltraTreeNode>();
		}

		public virtual void Execute()
		{
			LoadDomains();
		}

		private void LoadDomains()
		{
            CWGPOHistory.GPOItemList items = _cwgpoHistory.GetGPOItems();
			foreach (GPOItem gpo in items)
			{
				if (!domainNodes.ContainsKey(gpo.m_sDomain))
					AddDomain(gpo);
			}
		}

		private void AddDomain(GPOItem gpoItem)
		{
			UltraTreeNode newNode = new UltraTreeNode();
			newNode.Text = gpoItem.m_sDomain;
			// GpoHistory_LoadGpoItemsAction reads IsLoaded from a TagObjectHelper tag like this
			// one.
			newNode.Tag = new Common.TagObjectHelper(gpoItem, false);
			SetIcon(newNode, Common.ImageEnums.Domain);

			_browserTreeView.Nodes.Add(newNode);
			domainNodes.Add(gpoItem.m_sDomain, newNode);
			AddDummyNode(newNode);
		}

		/// <summary>
		/// Adds a child with empty text holding a blank ADObject, so the domain node has a child
		/// before its GPOs are loaded; GpoHistory_LoadGpoItemsAction clears it.
		/// </summary>
		private void AddDummyNode(UltraTreeNode parentNode)
		{
			UltraTreeNode node = new UltraTreeNode();
			AppCommon.ADObject obj = new Common.ADObject(null, false);
			node.Tag = obj;
			node.Text = "";

			parentNode.Nodes.Add(node);
		}
	}

	public class GpoHistory_RefreshBrowserAction : GpoHistoryAction
	{
		private string _activeNodePath;

		public GpoHistory_RefreshBrowserAction()
		{
			if (_browserTreeView != null)
			{
				// The active node's path is saved before the tree is emptied, because clearing
				// loses it; Execute uses the path to find, expand and reselect the same node after
				// reloading.
				_activeNodePath = GetActiveNodePath(_browserTreeView);
				_browserTreeView.Nodes.Clear();
				_browserTreeView.Refresh();
			}
		}

		public override void Execute()
		{
			GpoHistory_LoadDomainsAction loadDomainAction = new GpoHistory_LoadDomainsAction();
			loadDomainAction.Execute();

			Common.TreeView_FindExpandAndSelectNodeAction findAction =
					new Common.TreeView_FindExpandAndSelectNodeAction(_browserTreeView, _activeNodePath);
			findAction.Execute();
		}
	}

	#endregion
	#region CONFIGURATION ACTIONS

	internal class GpoHistory_ConfigureToolbarAction : GpoHistoryAction
	{
		private UltraToolbarsManager toolbarsManager;

		public GpoHistory_ConfigureToolbarAction()
        {
			toolbarsManager = _historyControl.ultraToolbarsManager1;
        }

		public override void Execute()
		{
			// The reports toolbar, then rollback/edit/delete, then save-comments states are
			// configured, in that order.
			GpoHistory_ConfigureReportsToolbarAction reportAction =
					new GpoHistory_ConfigureReportsToolbarAction();
			reportAction.Execute();

			GpoHistory_ConfigureRollbackEditDeleteAction deleteAction =
					new GpoHistory_ConfigureRollbackEditDeleteAction();
			deleteAction.Execute();

			GpoHistory_ConfigureSaveCommentsAction saveAction =
					new GpoHistory_ConfigureSaveCommentsAction();
			saveAction.Execute();
		}
	}

	#endregion
}
