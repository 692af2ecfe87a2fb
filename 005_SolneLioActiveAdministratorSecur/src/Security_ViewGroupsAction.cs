/*
 * For an OU-licensed path, shows the view-groups dialog and refreshes any non-empty path it
 * returns.
 */
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
	public class Security_ViewGroupsAction : Security_DialogAction
	{
		private ADObject _adObject;

		// constructors
		public Security_ViewGroupsAction(ADObject adObject)
		{
			_adObject = adObject;
		}

		public override void Execute()
		{
			if (!AALicensing.IsOuLicensed(_adObject.Path))
			{
				return;
			}

			string returnedPath = ShowViewGroupsDialog(_adObject.Path);

			// A null or empty return skips the refresh entirely.
			if (!string.IsNullOrEmpty(returnedPath))
			{
				Security_RefreshAction refreshAction = new Security_RefreshAction(returnedPath, true, true);
				refreshAction.Execute();
			}
		}
	}
}
