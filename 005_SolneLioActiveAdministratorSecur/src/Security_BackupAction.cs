/*
 * Backs up the security policy by handing the whole task to a new security helper. The action
 * holds no state and takes no input.
 */
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_BackupAction : SecurityAction
    {
        public override void Execute()
        {
            CWSecurityHelper securityHelper = new CWSecurityHelper();
            securityHelper.BackupSecurityPolicy();
        }
    }
}
