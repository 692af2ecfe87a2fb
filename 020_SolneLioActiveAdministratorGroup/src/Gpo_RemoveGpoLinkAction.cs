/*
 * Removes the active GPO's links from the containers selected in the links grid after a Yes/No
 * prompt that names the GPO. It then reloads the links and updates the icon of the active tree
 * node.
 */
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_RemoveGpoLinkAction : GpoAction
    {
        private CWGroupPolicyObject _gpo;

        public Gpo_RemoveGpoLinkAction()
            : base()
        {
            _gpo = GetActiveGpo();
        }

        public override void Execute()
        {
            if (_gpo == null)
            {
                return;
            }

            // The prompt uses the GPO's display name, so a null GPO must be ruled out first.
            DialogResult result = MessageBox.Show("Are you sure you wish to remove the \"" + _gpo.GetDisplayName() + "\" GPO link from the selected container(s)?",
                "Active Administrator", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result != DialogResult.Yes)
            {
                return;
            }

            Selected selected = GetListOfSelectedGpoLinkItems();

            foreach (UltraGridRow row in selected.Rows)
            {
                // Each row's tag is read as a link item; rows without one are skipped, and each
                // removal passes that link's directory path.
                CWGroupPolicyObject.CWGPOLinkItem gpoLink = row.Tag as CWGroupPolicyObject.CWGPOLinkItem;
                if (_gpo != null && gpoLink != null)
                {
                    _gpo.RemoveGPOLink(gpoLink.m_strADPath);
                }
            }
            // The links are reloaded after the loop whether or not any selected row held a link
            // item.
            new Gpo_LoadGpoLinksAction().Execute();

            // Removng the GPO Link may have affected the tree icon, update it
            UpdateNodeImages(_gpoBrowserControl.treeViewMain.ActiveNode);
        }
    }
}
