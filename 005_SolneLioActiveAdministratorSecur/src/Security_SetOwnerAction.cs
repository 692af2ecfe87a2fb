/*
 * Writes the owner typed into the owner text box to the currently selected AD object through the
 * shared CWADPermissions. The text and the object are captured at construction. Execute has no
 * null check, so with nothing selected, reading _adObject.Path throws.
 */
using Infragistics.Win.UltraWinEditors;

using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

using Microsoft.SqlServer.MessageBox;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Sets the owner of the AD object.
    /// </summary>
    public class Security_SetOwnerAction : SecurityAction 
    {
        private CWADPermissions _permissions;
        private ADObject _adObject;
        private string _owner = "";

        public Security_SetOwnerAction()
        {
            _permissions = _securityManager.CWADPermissions;
            _adObject = GetCurrentADObject();
            _owner = _objectPermissionsControl.ultraTextEditorOwner.Text;
        }

        public override void Execute()
        {
            _permissions.SetOwner(_adObject.Path, _owner);
        }
    }
}
