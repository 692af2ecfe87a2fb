/*
 * Lets the user edit the domain controller list kept in the browser tree's Tag. On OK it adds the
 * chosen controllers to the tree and saves their names in the user settings.
 */
using SolneLio.Active_Administrator.Common;

using SolneLio.Active_Administrator.Common.UI;
using Infragistics.Win.UltraWinTree;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class CST_ConnectToDCAction : CSTAction
    {
        DomainControllerList _dcList;
        UltraTree _treeView;

        public CST_ConnectToDCAction()
        {
            _treeView = _cstBrowserCtl.ultraTreeCSTBrowser;
            if (_treeView != null)
            {
                _dcList = _treeView.Tag as DomainControllerList;
            }
        }

        public override void Execute()
        {
            ManageDCsDialog manageDCsDialog = new ManageDCsDialog(_dcList);
            // Cancelling leaves both the tree and the saved settings unchanged.
            System.Windows.Forms.DialogResult results = manageDCsDialog.ShowDialog();
            if (results == System.Windows.Forms.DialogResult.OK)
            {
                AddDomainControllersToTree(manageDCsDialog.ManagedDomainControllers, _treeView);
                SaveCSTDCs(manageDCsDialog.ManagedDomainControllers);
            }
        }
    }
}
