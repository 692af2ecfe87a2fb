/*
 * Shows the find-permissions dialog for an object's path, owned by the base action's window
 * handle. It does so only when the object is non-null and its path passes the OU licensing check.
 */
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Security.UI
{
	public class Security_FindPermissionsAction : SecurityAction
	{
		private ADObject _adObject;

		public Security_FindPermissionsAction(ADObject adObject)
		{
			_adObject = adObject;
		}

		public override void Execute()
		{
			if (_adObject == null)
			{
				return;
			}


			if(!AALicensing.IsOuLicensed(_adObject.Path))
            {
                return;
            }

            CADFindPermissionsDlg dialog = new CADFindPermissionsDlg();
            dialog.Show(_handle.ToInt32(), _adObject.Path);
		}
	}
}
