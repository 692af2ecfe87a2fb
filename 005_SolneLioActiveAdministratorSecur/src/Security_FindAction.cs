/*
 * Opens the find dialog at the given object's path, owned by the base action's window handle; a
 * null object does nothing.
 */
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Security.UI
{
	public class Security_FindAction : SecurityAction
	{
		private ADObject _adObject;

		public Security_FindAction(ADObject adObject)
		{
			_adObject = adObject;
		}

		public override void Execute()
		{
			if (_adObject == null)
			{
				return;
			}

			CADFindDlg findDialog = new CADFindDlg();
			findDialog.ShowDialog(_handle.ToInt32(), _adObject.Path);
		}
	}
}
