/*
 * Collects every node selected in the browser tree that carries a GPO, then calls DoCopy on the
 * active GPO with the selected domain's name and that list.
 */
using System.DirectoryServices.ActiveDirectory;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using Infragistics.Win.UltraWinTree;
using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;
using GroupPolicyObjectList = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.GroupPolicyObjectList;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_DoCopyAction : GpoAction
    {
        private CWGroupPolicyObject _gpo;
        private Domain _domain;

        public Gpo_DoCopyAction()
            : base()
        {
            _gpo = GetActiveGpo();
            _domain = GetSelectedDomain();
        }

        public override void Execute()
        {
            GroupPolicyObjectList gpoList = new GroupPolicyObjectList();
            foreach (UltraTreeNode node in _gpoBrowserControl.treeViewMain.SelectedNodes)
            {
                CWGroupPolicyObject gpo = node.Tag as CWGroupPolicyObject;
                // Selected nodes whose tag is not a GPO are left out of the list.
                if (gpo != null)
                {
                    gpoList.Add(gpo);
                }
            }
            // The active GPO captured at construction only receives the call; the list carries the
            // full selection.
            _gpo.DoCopy(_domain.Name, gpoList);
        }
    }
}
