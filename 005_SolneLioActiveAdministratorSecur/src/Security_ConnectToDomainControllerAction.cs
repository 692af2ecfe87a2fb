/*
 * Lets the user edit, in a dialog, the domain controller list stored in the browser tree's Tag. On
 * OK, it adds the resulting controllers to that tree and saves them. The tree and list are read
 * once, when the action is constructed.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;

namespace SolneLio.Active_Administrator.Security.UI
{
	public class Security_ConnectToDomainControllerAction : SecurityAction
	{
		private DomainControllerList _dcList;
		private UltraTree _treeView;

		public Security_ConnectToDomainControllerAction()
		{
			_treeView = _adBrowser.treeViewMain;
			if (_treeView != null)
			{
				// The "as" cast yields null when the Tag is empty or of another type, and that
				// null reaches the dialog unchanged.
				_dcList = _treeView.Tag as DomainControllerList;
			}
		}

		public override void Execute()
		{
			ManageDCsDialog manageDCsDialog = new ManageDCsDialog(_dcList);
			DialogResult result = manageDCsDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
                AddDomainControllersToTree(manageDCsDialog.ManagedDomainControllers, _treeView);
                SaveSecurityDCs(manageDCsDialog.ManagedDomainControllers);
			}
        }
        

    }
}
