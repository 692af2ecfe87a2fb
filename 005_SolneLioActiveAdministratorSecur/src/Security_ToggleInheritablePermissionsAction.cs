/*
 * Flips inheritance protection on the selected AD object when the inheritable permissions checkbox
 * changes. If ToggleProtection fails, the change is cancelled through the supplied
 * CancelEventArgs; if it succeeds, the native permissions grid is reloaded.
 */
using System.ComponentModel;

using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_ToggleInheritablePermissionsAction : SecurityAction
    {
        private CWADPermissions _permissions;
        private ADObject _adObject;
        private CancelEventArgs _args;
        private UltraCheckEditor _checkEditor;

        public Security_ToggleInheritablePermissionsAction(CancelEventArgs args)
        {
            _permissions = _securityManager.CWADPermissions;
            _adObject = GetCurrentADObject();
            _args = args;
            _checkEditor = _objectPermissionsControl.ultraCheckEditorInheritablePermissions;
        }

        public override void Execute()
        {
            if (_checkEditor == null)
                return;

            // While the checkbox is disabled, as during the refresh action, nothing is toggled.
            if (!_checkEditor.Enabled)
                return;

            bool success = _permissions.ToggleProtection(_adObject.Path);

            if (!success)
            {
                // Setting Cancel lets the control that raised the event reject the change in
                // checkbox state.
                _args.Cancel = true;
                return;
            }

            new Security_LoadNativePermissionsAction().Execute();
        }
    }
}
