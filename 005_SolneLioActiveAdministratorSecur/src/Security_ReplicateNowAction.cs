/*
 * Triggers replication for the given AD object's path through CWSecurity, passing the main window
 * handle cast to int. When the object is null, Execute returns without calling it.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_ReplicateNowAction : SecurityAction
    {
        private ADObject _adObject;

        public Security_ReplicateNowAction(ADObject adObject)
        {
            _adObject = adObject;
        }

        public override void Execute()
        {
            if (_adObject == null)
                return;

            CWSecurity security = new CWSecurity();
            security.ReplicateNow(((int)MainWindowHandle), _adObject.Path);
        }
    }
}
