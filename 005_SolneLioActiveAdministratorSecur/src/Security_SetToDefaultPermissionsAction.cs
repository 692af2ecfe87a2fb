/*
 * Opens the modal set-default-permissions dialog for one object, taken from the caller or, with no
 * argument, from the base class's current object. The dialog's result is not read.
 */
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Security.UI
{
	public class Security_SetToDefaultPermissionsAction : SecurityAction
	{
        private ADObject _adObject;

        public Security_SetToDefaultPermissionsAction()
        {
            _adObject = GetCurrentADObject();
        }

        public Security_SetToDefaultPermissionsAction(ADObject adObject)
        {
            _adObject = adObject;
        }

        public override void Execute()
        {
            CWSetDefaultPermissionsDlg dialog = new CWSetDefaultPermissionsDlg(_adObject.Path);
            dialog.ShowDialog();
        }

	}
}
