/*
 * Fills a tree node with one child for each GPO fetched from a given domain controller. Each child
 * shows the GPO's display name and holds the GPO in its tag. A progress indicator advances once
 * per child, and any failure ends the progress and is shown to the user.
 */
using System;
using System.Linq;
using Infragistics.Win.UltraWinTree;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common.UI;
using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;
using GroupPolicyObjectList = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.GroupPolicyObjectList;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_LoadGPOsAction : GpoAction
    {
        private UltraTreeNode _parentNode;
        private DomainController _dc;

        public Gpo_LoadGPOsAction(UltraTreeNode parentNode, DomainController dc)
            : base()
        {
            _parentNode = parentNode;
            _dc = dc;
            // The node is emptied and sorting is turned off at construction, so the children keep
            // the order of the GPO list.
            _parentNode.Nodes.Clear();
            _parentNode.Override.Sort = SortType.None;
        }

        public override void Execute()
        {
            try
            {
                GroupPolicyObjectList gpoList = GetListOfAllGpoObjects(_dc);
                // Progress is sized to the list count, so each UpdateProgress call below accounts
                // for one GPO.
                StartProgress(gpoList.Count, "Loading GPOs...");

                foreach (CWGroupPolicyObject gpo in gpoList)
                {
                    // load full gpo names for nodes into node and text
                    UltraTreeNode newNode = new UltraTreeNode();
                    newNode.Text = gpo.GetDisplayName();
                    newNode.Tag = gpo;
                    UpdateNodeImages(newNode);

                    _parentNode.Nodes.Add(newNode);

                    UpdateProgress();
                }
                // The base Execute runs only after every GPO node has been added.
                base.Execute();
            }
            catch (Exception exc)
            {
                // On failure the progress is ended here before the error is shown; nodes added
                // before the failure stay under the parent.
                EndProgress();
                UIException.Show(exc);
            }
        }
    }
}
