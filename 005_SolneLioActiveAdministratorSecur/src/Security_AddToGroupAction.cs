/*
 * Opens the add-to-group operation for one AD object through the helper's security component. It
 * passes the inherited _handle as an integer together with the object's path, and a null object
 * does nothing.
 */
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_AddToGroupAction : SecurityAction
    {
        ADObject _adObject;

        public Security_AddToGroupAction(ADObject adObject)
        {
            _adObject = adObject;
        }
        public override void Execute()
        {
            if (_adObject == null)
                return;

            SolneLio.ActiveAdministrator.AAHelper.CWSecurity cwSecurity = new SolneLio.ActiveAdministrator.AAHelper.CWSecurity();
            cwSecurity.UserAddToGroup(_handle.ToInt32(), _adObject.Path);
        }
    }
}
