/*
 * Removes the native permission entries selected in the permissions grid from the current AD
 * object, after a Yes/No confirmation. It then reloads the native permissions grid. Nothing
 * happens when no row is selected or the user answers No.
 */
using Infragistics.Win.UltraWinGrid;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_DeleteAceAction : SecurityAction
    {
        private ADObject _adObject;

        public Security_DeleteAceAction()
        {
            _adObject = GetCurrentADObject();
        }

        public override void Execute()
        {
            if (_securityPermisssionsControl.ultraGridPermissions.Selected.Rows.Count <= 0)
                return;

            DialogResult dr = MessageBox.Show("Are you sure you wish to permanently remove all selected permission(s)?", "Active Administrator",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dr != DialogResult.Yes)
                return;

            CWADPermissions.CWADPermList permList = new CWADPermissions.CWADPermList();

            // The as-cast below drops rows whose Tag is not a CWPerm, so the list can hold fewer
            // entries than there are selected rows.
            Selected selectedPermissions = GetListOfSelectedAces();

            foreach (UltraGridRow row in selectedPermissions.Rows)
            {
                CWADPermissions.CWPerm perm = row.Tag as CWADPermissions.CWPerm;

                if (perm != null)
                    permList.Add(perm);
            }

            CWADPermissions cwadPermissions = new CWADPermissions();
            // All collected entries go to a single DeletePerms call together with the object's
            // path.
            cwadPermissions.DeletePerms(_adObject.Path, permList);
            (new Security_LoadNativePermissionsAction()).Execute();
        }
    }
}
