/*
 * Repairs every broken Active Template on the given AD object's path. It runs only when the object
 * is not null and AALicensing reports the object's OU as licensed. The object comes from the
 * caller.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_RepairAllBrokenTemplatesAction : SecurityAction
    {
        private ADObject _adObject;

        public Security_RepairAllBrokenTemplatesAction(ADObject adObject)
        {
            _adObject = adObject;
        }

        public override void Execute()
        {
            if (_adObject == null)
                return;

            //make sure license is valid
            if (!AALicensing.IsOuLicensed(_adObject.Path))
                return;

            CWSecurity security = new CWSecurity();
            security.RepairAllBrokenActiveTemplates(_adObject.Path);
        }
    }
}
