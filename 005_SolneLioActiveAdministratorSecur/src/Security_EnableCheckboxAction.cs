/*
 * Enables the inheritable-permissions check box on the object permissions control, the counterpart
 * of Security_DisableCheckboxAction. The editor is looked up at construction, and Execute changes
 * only its Enabled flag.
 */
using Infragistics.Win.UltraWinEditors;
using SolneLio.Active_Administrator.Common.UI.Controls;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_EnableCheckboxAction : SecurityAction
    {
        private UltraCheckEditor _checkEditor;

        public Security_EnableCheckboxAction()
        {
            _checkEditor = _objectPermissionsControl.ultraCheckEditorInheritablePermissions;
        }

        public override void Execute()
        {
            _checkEditor.Enabled = true;
        }
    }
}
