/*
 * Opens delegated template management for the given AD object's path. It does nothing when the
 * object is null or when AALicensing reports that the object's OU is not licensed.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_ManagedDelegatedTemplatesAction : SecurityAction
    {

        private ADObject _adObject;

        /// <summary>
        /// The object comes from the caller, not from the current selection.
        /// </summary>
        public Security_ManagedDelegatedTemplatesAction(ADObject adObject)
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
            security.ManageDelegatedTemplates(_adObject.Path);
        }
    }
}
