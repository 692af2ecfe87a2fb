using System;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// UI Action for bringing up Offline Repository GPO dialog
    /// </summary>
    public class Rsop_SelectOfflineRepositoryGPOsAction : RsopAction
    {
        /// <summary>
        /// Generic execute method inherited from base class
        /// </summary>
        public override void Execute()
        {
            // The offline repository items are reread after the dialog closes so the chosen policy
            // objects are picked up.
            AAHelper.CWRSoP _rsop = _groupPolicyManager.CWRSoP;
            _rsop.PickOfflineRepositoryGPOsDlg(); 
            _rsop.GetRepositoryItems();
        }
    }
}
