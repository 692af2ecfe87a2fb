/*
 * Opens computer management for one AD object through the helper's security component. It passes
 * the main window handle as an integer together with the object's path, and a null object does
 * nothing.
 */
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_ManageAction : SecurityAction
    {
        private ADObject _adObject;

        public Security_ManageAction(ADObject adObject)
        {
            _adObject = adObject;
        }

        public override void Execute()
        {
            if (_adObject == null)
                return;

            CWSecurity cwSecurity = new CWSecurity();
            cwSecurity.ComputerManage(MainWindowHandle.ToInt32(), _adObject.Path);
        }
    }
}
