/*
 * Runs the active template delegate-control dialog for one AD object and, when that call returns
 * true, reloads both the template and native permission lists. The object comes from the current
 * selection or from the caller. A null object or a path the licensing check rejects ends the
 * action before the dialog opens.
 */
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using SolneLio.Active_Administrator.Active_Templates;

using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Delegates control to the selecte adobject.
    /// </summary>
    public class Security_ATDelegateControlAction : SecurityAction 
    {
        private ADObject _adObject;

        /// <summary>
        /// Captures the selection when the action is built, so later selection changes do not
        /// affect this instance.
        /// </summary>
        public Security_ATDelegateControlAction()
        {
            _adObject = GetCurrentADObject();
        }

        public Security_ATDelegateControlAction(ADObject adObject)
        {
            _adObject = adObject;
        }

        public override void Execute()
        {
            if (_adObject == null)
                return;

            // Check Licensing.
            if (!SolneLio.Active_Administrator.Common.AALicensing.IsOuLicensed(_adObject.Path))
                return;

            // The busy cursor is set only after both guards pass, so the early returns never leave
            // it changed.
            this.BeginCursor();
            WActiveTemplates wActiveTemplates = new WActiveTemplates();
            
            // Call the delegate control.
            if (wActiveTemplates.DelegateControl(_adObject.Path))
            {
                // Refresh all the appropriate fields.
                new Security_LoadActiveTemplatesPermissionsAction().Execute();
                // The template permissions reload first, then the native ones.
                new Security_LoadNativePermissionsAction().Execute();
            }
            this.EndCursor();
        }
    }
}
