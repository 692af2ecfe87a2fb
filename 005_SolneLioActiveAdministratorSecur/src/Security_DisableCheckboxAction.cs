/*
 * Disables the inheritable-permissions check box on the object permissions control. The editor is
 * looked up at construction, and Execute changes only its Enabled flag.
 */
using Infragistics.Win.UltraWinEditors;
using SolneLio.Active_Administrator.Common.UI.Controls;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_DisableCheckboxAction : SecurityAction
    {
        private UltraCheckEditor _checkEditor;

        public Security_DisableCheckboxAction()
        {
            _checkEditor = _objectPermissionsControl.ultraCheckEditorInheritablePermissions;
        }

        public override void Execute()
        {
            _checkEditor.Enabled = false;
        }
    }
}
