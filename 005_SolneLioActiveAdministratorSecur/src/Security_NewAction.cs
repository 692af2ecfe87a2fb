/*
 * Starts the new object wizard for the given object type inside one AD object's path, passing the
 * window handle as an integer. A null object does nothing.
 */
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;

using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_NewAction : SecurityAction
    {
        private ADObject _adObject;
        private string _objectType = "";

        public Security_NewAction(ADObject adObject, string objectType)
        {
            _adObject = adObject;
            _objectType = objectType;
        }
        
        public override void Execute()
        {
            if (_adObject == null)
                return;
            // Call new object.
            bool enable = false;
            SolneLio.ActiveAdministrator.AAHelper.CWSecurity objSecurity = new SolneLio.ActiveAdministrator.AAHelper.CWSecurity();
            // enable is passed as false and the last argument as an empty string; a null
            // objectType throws at ToString.
            objSecurity.NewObjectWizard(_handle.ToInt32(), _objectType.ToString(), _adObject.Path, enable, "");
        }
    }
}
