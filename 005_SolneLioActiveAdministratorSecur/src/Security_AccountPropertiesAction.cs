/*
 * Opens the account properties view for the native permission that was selected when the action
 * was built. The domain controller is parsed from the current container path, and the action stops
 * quietly if the permission or the controller is missing.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_AccountPropertiesAction : SecurityAction
    {
        private CWADPermissions.CWPerm _perm;
        private string _dc;

        public Security_AccountPropertiesAction()
        {
            // The selection is read once here, so Execute uses the permission that was selected at
            // construction time.
            _perm = GetSelectedNativePermission();
        }

        public override void Execute()
        {
            if (_perm == null)
                return;

            _dc = ParsingHelper.GetDCfromDN(GetCurrentContainerPath());

            if (_dc == null || _dc == "")
                return;

            CWSecurity security = new CWSecurity();
            security.ViewProperties(((int)_handle), _perm._SID, _dc, _perm._accountName);
        }
    }
}
