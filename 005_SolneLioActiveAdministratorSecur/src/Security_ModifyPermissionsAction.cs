/*
 * Opens the permission editor for the currently selected AD object, owned by the main window. The
 * native permissions grid is reloaded only when ModifyPerms returns true. The object is captured
 * at construction, and a null object or unlicensed OU path returns before the editor opens.
 */
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Modifies the permission on the object selected in the Permissions tab.
    /// </summary>
    public class Security_ModifyPermissionsAction : SecurityAction 
    {
        private ADObject _adObject;

        public Security_ModifyPermissionsAction()
        {
            _adObject = GetCurrentADObject();
        }

        public override void Execute()
        {
            if (_adObject == null)
                return;

            // Check Licensing.
            if (!SolneLio.Active_Administrator.Common.AALicensing.IsOuLicensed(_adObject.Path))
                return;

            // A new CWADPermissions instance is created here instead of using the shared one from
            // the security manager.
            CWADPermissions cwadPerms = new CWADPermissions();
            bool changed = cwadPerms.ModifyPerms(MainWindowHandle.ToInt32(), _adObject.Path);

            if (changed)
                new Security_LoadNativePermissionsAction().Execute();
        }
    }
}
