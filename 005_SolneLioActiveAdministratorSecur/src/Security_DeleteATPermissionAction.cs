/*
 * Deletes every Active Template permission selected in the templates grid from the current AD
 * object once the user confirms. It then reloads both the template grid and the native permission
 * grid so they show the change. The wait cursor is shown only around the deletion and the reloads.
 */
using Infragistics.Win.UltraWinGrid;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_DeleteATPermissionAction : SecurityAction
    {
        private ADObject _adObject;
        private CWADPermissions.CWActiveTemplatePerm _atPermission;

        public Security_DeleteATPermissionAction()
        {
            _adObject = GetCurrentADObject();
            _atPermission = GetActiveATPermission();
        }

        public override void Execute()
        {
            if (_adObject == null)
                return;

            DialogResult dr = MessageBox.Show("Are you sure you wish to delete the selected permission(s)?", "Active Administrator",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dr != DialogResult.Yes)
                return;

            BeginCursor();

            CWADPermissions security = new CWADPermissions();
            
            // Works from the grid's selected rows at the time Execute runs, so several rows can be
            // removed in one pass.
            foreach (UltraGridRow row in _activeTemplatesControl.ultraGridActiveTemplatesPermissions.Selected.Rows)
            {
                // Rows without a Tag carry no permission and are skipped. The cast expects every
                // tagged row to hold a CWActiveTemplatePerm and throws on any other type.
                if (row.Tag != null)
                {
                    CWADPermissions.CWActiveTemplatePerm atPermission = (CWADPermissions.CWActiveTemplatePerm)(row.Tag);
                    security.DeleteActiveTemplate(_adObject.Path, atPermission);
                }
            }

            (new Security_LoadActiveTemplatesPermissionsAction()).Execute();
            (new Security_LoadNativePermissionsAction()).Execute();

            EndCursor();
        }
    }
}
