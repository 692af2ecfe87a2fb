/*
 * Sets which permission toolbar tools can be used. All tools are disabled when no AD object is
 * current and enabled otherwise. Delete and Account Properties are then turned off again when no
 * native permission is selected.
 */
using Infragistics.Win.UltraWinToolbars;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

namespace SolneLio.Active_Administrator.Security.UI
{
    internal class Security_ConfigurePermissionsToolbarsAction : SecurityAction
    {
        private UltraToolbarsManager _toolbarsManager;

        public Security_ConfigurePermissionsToolbarsAction()
        {
            _toolbarsManager = _securityPermisssionsControl.ultraToolbarsManager1;
        }

        public override void Execute()
        {
            CWADPermissions.CWPerm selectedPermission = GetSelectedNativePermission();
            ADObject containerObject = GetCurrentADObject();

            if (containerObject == null)
                _toolbarsManager.Disable();
            else
                _toolbarsManager.Enable();

            // This check runs after the blanket Enable, so it must stay second; if it ran first,
            // Enable would switch the two tools back on.
            if (selectedPermission == null)
            {
                _toolbarsManager.Disable("Delete");
                _toolbarsManager.Disable("Account Properties");
            }
        }
    }
}
