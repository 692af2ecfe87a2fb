/*
 * Lets the user manage the domain controllers for the GPO History browser. The list kept on the
 * tree's Tag is passed to the manage dialog, and on OK the returned controllers are added to the
 * tree and saved.
 */
using System.Windows.Forms;

using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

using Infragistics.Win.UltraWinTree;

using SolneLio.Active_Administrator.Common.UI;

using Helpers = SolneLio.Active_Administrator.Common.UI.Helpers;
using Common = SolneLio.Active_Administrator.Common;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	#region DOMAIN CONTROLLERS

	public class GpoHistory_ConnectToDCAction : GpoHistoryAction
	{
        private Common.DomainControllerList _dcList;
        private UltraTree _treeView;

        public GpoHistory_ConnectToDCAction()
        {
			_treeView = _historyBrowserControl.ultraTreeGpoHistory;

			// If the tree is missing, _dcList stays null and the dialog receives null.
			if (_treeView != null)
			{
                _dcList = _treeView.Tag as Common.DomainControllerList;
			}
		}

		public override void Execute()
		{
            Common.UI.ManageDCsDialog manageDCsDialog = new Common.UI.ManageDCsDialog(_dcList);
			DialogResult dlgResult = manageDCsDialog.ShowDialog();

			// Cancelling leaves both the tree and the saved list unchanged.
			if (dlgResult == DialogResult.OK)
			{
                AddDomainControllersToTree(manageDCsDialog.ManagedDomainControllers, _treeView);
				SaveGPODCs(manageDCsDialog.ManagedDomainControllers);
			}
		}
	}

	#endregion
}
