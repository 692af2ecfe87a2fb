/*
 * Deletes the GPOs selected in the browser tree after a Yes/No confirmation. Every selected node
 * that carries a GPO is gathered into a list, and the list is passed to DoDelete on the active
 * GPO.
 */
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;
using Infragistics.Win.UltraWinTree;
using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;
using GroupPolicyObjectList = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.GroupPolicyObjectList;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_DoDeleteAction : GpoAction
    {
        private CWGroupPolicyObject _gpo;

        public Gpo_DoDeleteAction()
            : base()
        {
            _gpo = GetActiveGpo();
        }

        public override void Execute()
        {
            // Without an active GPO there is nothing to call DoDelete on, so the action ends
            // before the prompt appears.
            if (_gpo == null)
            {
                return;
            }

            DialogResult result = MessageBox.Show("Are you sure you wish to permanently delete the selected group policy objects?",
                "Active Administrator", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            // Answering No ends the action before the selection is read, so nothing is deleted.
            if (result != DialogResult.Yes)
            {
                return;
            }

            GroupPolicyObjectList gpoList = new GroupPolicyObjectList();
            foreach (UltraTreeNode node in _gpoBrowserControl.treeViewMain.SelectedNodes)
            {
                CWGroupPolicyObject gpo = node.Tag as CWGroupPolicyObject;
                // Nodes without a GPO tag are dropped, so in a mixed selection the list holds only
                // the GPO nodes.
                if (gpo != null)
                {
                    gpoList.Add(gpo);
                }
            }
            // do the delete on the "active" GPO
            _gpo.DoDelete(gpoList);
        }
    }
}
