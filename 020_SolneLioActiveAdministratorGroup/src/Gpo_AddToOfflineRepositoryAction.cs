/*
 * Walks the nodes selected in the GPO browser tree. Each node that carries a GPO is appended to
 * one growing list, and that GPO is then asked to add the list to the offline repository.
 */
using Infragistics.Win.UltraWinGrid;
using System.DirectoryServices.ActiveDirectory;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;
using Infragistics.Win.UltraWinTree;
using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;
using GroupPolicyObjectList = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.GroupPolicyObjectList;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_AddToOfflineRepositoryAction : GpoAction
    {
        private CWGroupPolicyObject _gpo;

        public Gpo_AddToOfflineRepositoryAction()
            : base()
        {
            _gpo = GetActiveGpo();
        }

        public override void Execute()
        {
            GroupPolicyObjectList list = new GroupPolicyObjectList();
            foreach (UltraTreeNode node in _gpoBrowserControl.treeViewMain.SelectedNodes)
            {
                CWGroupPolicyObject gpo = node.Tag as CWGroupPolicyObject;
                // Selected nodes whose tag is not a GPO are skipped.
                if (gpo != null)
                {
                    list.Add(gpo);
                    // The list is shared across iterations, so each call gets every GPO gathered
                    // so far; with three GPOs selected the calls receive lists of one, two and
                    // three.
                    gpo.AddGPOToRepository(list);
                }
            }
        }
    }
}
