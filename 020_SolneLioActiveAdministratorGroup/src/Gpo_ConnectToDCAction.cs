/*
 * Lets the user manage the list of domain controllers shown in the GPO browser tree. The current
 * list comes from the tree's Tag and is null when the tree is missing or its Tag holds something
 * else. After OK, the managed controllers are added to the tree first and then saved. Cancel
 * changes nothing.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_ConnectToDCAction : GpoAction
    {
        private readonly DomainControllerList m_dcList;
        private readonly UltraTree m_treeView;


        public Gpo_ConnectToDCAction()
        {
            m_treeView = _gpoBrowserControl.treeViewMain;

            if( m_treeView != null )
            {
                m_dcList = m_treeView.Tag as DomainControllerList;
            }
        }

        public override void Execute()
        {
            var m_manageDomainControllersDialog = new ManageDCsDialog( m_dcList );
            DialogResult m_dialogResult = m_manageDomainControllersDialog.ShowDialog();

            if( m_dialogResult == DialogResult.OK )
            {
                AddDomainControllersToTree( m_manageDomainControllersDialog.ManagedDomainControllers, m_treeView );
                SaveGPODCs( m_manageDomainControllersDialog.ManagedDomainControllers );
            }
        }
    }
}
