/*
 * Three restore UI actions that work through fields inherited from ADRestoreAction: one enables
 * Browse and Find when an archive is selected, one hands refresh to
 * ADRestore_RefreshBrowserAction, and one empties the objects and attributes views along with the
 * restore item list.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

namespace SolneLio.Active_Administrator.Restore.UI
{
	#region ADRestore_ConfigureFindBrowseButtonAction
	public class ADRestore_ConfigureFindBrowseButtonAction : ADRestoreAction
	{
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager	_toolbarsManager;

		public ADRestore_ConfigureFindBrowseButtonAction()
		{
			// The manager is read once at construction, so _adRestoreObjectsControl must already
			// be set when this action is created.
			_toolbarsManager = _adRestoreObjectsControl.ultraToolbarsManager1;
		}
		#region Execute
		public override void Execute()
		{
			//Checks the number of items selected in the archive list
			if (_adRestoreBrowserControl.ultraListViewArchives.SelectedItems.Count >=1)
			{
				base.EnableTool(_toolbarsManager, "Browse");

				base.EnableTool(_toolbarsManager, "Find");				
			}
			//Otherwise, the toolbar is disabled
			else
			{	
				// With no archive selected, the whole toolbar is disabled, not only Browse and
				// Find.
				base.DisableToolbar(_toolbarsManager);
			}
		}
		#endregion
	}
	#endregion

	#region ADRestore_RefreshAction
	public class ADRestore_RefreshAction : ADRestoreAction
	{
		public ADRestore_RefreshAction()
		{
		}

		#region Execute
		public override void Execute()
		{
			new ADRestore_RefreshBrowserAction().Execute();
		}
		#endregion
	}
	#endregion

	#region ADRestore_ClearTabAction
	internal class ADRestore_ClearTabAction : ADRestoreAction
	{
		public ADRestore_ClearTabAction()
		{
		}

		public override void Execute()
		{
			_adRestoreObjectsControl.Clear();
			_adRestoreAttributesControl.Clear();
			// Clearing the list along with both controls leaves no items queued for restore once
			// the tab is empty.
			_restoreManager.RestoreItemList.Clear();
		}
	}
	#endregion

}
