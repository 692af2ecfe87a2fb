/*
 * Adds GPO links for the selected GPO list in the selected domain, then reloads the link list and
 * updates the active tree node's icon. The constructor captures the domain and a GPO; Execute does
 * the work and shows any failure to the user.
 */
using System;
using System.DirectoryServices.ActiveDirectory;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;
using Infragistics.Win.UltraWinTree;
using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;
using GroupPolicyObjectList = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.GroupPolicyObjectList;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_AddGpoLinkAction : GpoAction
    {
        private Domain _domain;
        private CWGroupPolicyObject _gpo;

        public Gpo_AddGpoLinkAction()
            : base()
        {
            _domain = GetSelectedDomain();
            _gpo = GetActiveGpo();

            SelectedNodesCollection nodes = _gpoBrowserControl.treeViewMain.SelectedNodes;
            // When more than one node is selected, the first selected node's tag replaces the
            // active GPO; the 'as' cast gives null if that tag is not a GPO.
            if (nodes.Count > 1)
            {
                _gpo = nodes[0].Tag as CWGroupPolicyObject;
            }
        }

        public override void Execute()
        {
            GroupPolicyObjectList gpoList = GetSelectedGpoList();
            try
            {
                // The links are added through the selected GPO list and the domain captured at
                // construction.
                gpoList.AddGPOLinks(_domain.Name);
                new Gpo_LoadGpoLinksAction().Execute();

                // Adding a GPO Link may have affected the tree icon, update it  
                UpdateNodeImages(_gpoBrowserControl.treeViewMain.ActiveNode);
            }
            catch (Exception exc)
            {
                // Failures from adding, from reloading or from the icon update are all caught and
                // shown here instead of propagating.
                UIException.Show(exc);
            }
        }
    }
}
