/*
 * Requests the active template delegated permissions report for one AD object by handing its path
 * to the helper's security component. A null object, or a path that the licensing check rejects as
 * an unlicensed OU, ends the action without a report or any message.
 */
using System;

using System.DirectoryServices;
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Creates a report for the delegated permissions for the selected AD Object.
    /// </summary>
    public class Security_ReportATDelegatedPermissionsAction : SecurityAction 
    {
        private ADObject _adObject;

        public Security_ReportATDelegatedPermissionsAction(ADObject adObject)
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

            SolneLio.ActiveAdministrator.AAHelper.CWSecurity cwSecurity = new SolneLio.ActiveAdministrator.AAHelper.CWSecurity();
            cwSecurity.ReportActiveTemplateDelegatedPermissions(_adObject.Path);
        }
    }
}
