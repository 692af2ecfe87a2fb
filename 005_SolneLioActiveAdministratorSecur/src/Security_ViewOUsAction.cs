/*
 * For an OU-licensed path, shows the view-OUs dialog and runs a refresh action on any non-empty
 * path it returns.
 */
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_ViewOUsAction : Security_DialogAction
    {
        private ADObject _adObject;

        // constructors
        public Security_ViewOUsAction(ADObject adObject)
        {
            _adObject = adObject;
        }

        public override void Execute()
        {
            // The licence check comes before the dialog, so an unlicensed path shows nothing.
            if (!AALicensing.IsOuLicensed(_adObject.Path))
            {
                return;
            }
            string returnedPath = ShowViewOUsDialog(_adObject.Path);
            // A null or empty result leaves the view unrefreshed.
            if (!string.IsNullOrEmpty(returnedPath))
            {
                Security_RefreshAction refreshAction = new Security_RefreshAction(returnedPath, true, true);
                refreshAction.Execute();
            }
        }
    }
}
