/*
 * Starts creating a new user by copying from the given AD object. It passes the main window handle
 * as an int along with the object's path, and does nothing when the object is null.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_NewUserCopyAction : SecurityAction
    {
        private ADObject _adObject;

        public Security_NewUserCopyAction(ADObject adObject)
        {
            _adObject = adObject;
        }

        public override void Execute()
        {
            if (_adObject == null)
                return;

            CWSecurity security = new CWSecurity();
            security.NewUserCopy(((int)MainWindowHandle), _adObject.Path, true);
        }
    }
}
