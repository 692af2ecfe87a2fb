/*
 * Opens the permission view for one Active Template permission on the current AD object. Execute
 * does nothing unless both the object and the permission are present.
 */
using Infragistics.Win.UltraWinGrid;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_ViewATPermissionsAction : SecurityAction
    {
        private ADObject _adObject;
        private CWADPermissions.CWActiveTemplatePerm _atPermission;

        public Security_ViewATPermissionsAction()
        {
            _adObject = GetCurrentADObject();
            _atPermission = GetActiveATPermission();
        }

        /// <summary>
        /// Takes the permission from the given grid row's Tag instead of the active row. A Tag that
        /// is not a CWActiveTemplatePerm gives null, and Execute then does nothing.
        /// </summary>
        public Security_ViewATPermissionsAction(UltraGridRow row)
        {
            _adObject = GetCurrentADObject();
            _atPermission = row.Tag as CWADPermissions.CWActiveTemplatePerm;
        }

        public override void Execute()
        {
            if (_adObject == null || _atPermission == null)
                return;

            CWADPermissions security = new CWADPermissions();
            security.ViewPermissions(_adObject.Path, _atPermission);
        }
    }
}
