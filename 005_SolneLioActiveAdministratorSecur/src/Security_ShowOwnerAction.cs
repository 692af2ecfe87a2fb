/*
 * Shows the selected AD object's owner in the owner text box. It also sets the inheritable
 * permissions checkbox from whether the object inherits permissions, reading both through the
 * shared CWADPermissions. The object is captured at construction, and a null object changes
 * neither control. Any failure is shown in an ExceptionMessageBox owned by the Framework form. If
 * IsInheriting fails, the owner text has already been updated.
 */
using System;

using Infragistics.Win.UltraWinEditors;

using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Displays the owner of the AD object.
    /// </summary>
    public class Security_ShowOwnerAction : SecurityAction 
    {
        private CWADPermissions _permissions;
        private ADObject _adObject;

        public Security_ShowOwnerAction()
        {
            _permissions = _securityManager.CWADPermissions;
            _adObject = GetCurrentADObject();
        }
        public override void Execute()
        {
            try
            {
                if (_adObject == null)
                    return;

                _objectPermissionsControl.ultraTextEditorOwner.Text = _permissions.GetOwner(_adObject.Path);
                
                // Set the state of the checkbox.
                bool isInheriting = _permissions.IsInheriting(_adObject.Path);
                // The refresh action runs this between disabling and re-enabling the checkbox. The
                // toggle action returns early while the checkbox is disabled, so setting the state
                // here does not change protection.
                if (isInheriting)
                {
                    _objectPermissionsControl.ultraCheckEditorInheritablePermissions.CheckState = System.Windows.Forms.CheckState.Checked;
                }
                else
                {
                    _objectPermissionsControl.ultraCheckEditorInheritablePermissions.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
            }
            catch (Exception ex)
            {
                ExceptionMessageBox emsg = new ExceptionMessageBox(ex);
                emsg.Show(System.Windows.Forms.Application.OpenForms["Framework"]);
            }
        }
    }
}
