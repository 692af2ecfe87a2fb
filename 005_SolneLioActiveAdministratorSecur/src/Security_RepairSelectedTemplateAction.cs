/*
 * Repairs one Active Template permission on the current AD object. Both the object and the
 * permission are the ones that were current when the action was constructed. Only a missing object
 * stops Execute; the permission is passed on exactly as it was read.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_RepairSelectedTemplateAction : SecurityAction
    {
        private ADObject _adObject;
        private CWADPermissions.CWActiveTemplatePerm _atPermission;

        public Security_RepairSelectedTemplateAction()
        {
            _adObject = GetCurrentADObject();
            _atPermission = GetActiveATPermission();
        }

        public override void Execute()
        {
            if (_adObject == null)
                return;

            CWADPermissions security = new CWADPermissions();
            security.RepairActiveTemplate(_adObject.Path, _atPermission);
        }
    }
}
