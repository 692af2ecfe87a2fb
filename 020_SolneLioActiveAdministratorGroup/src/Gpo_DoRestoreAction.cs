/*
 * Restores GPOs by calling DoRestore on a new CWGPOList; it reads no selection or domain and
 * passes no arguments.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_DoRestoreAction : GpoAction
    {
        public Gpo_DoRestoreAction()
            : base()
        {
        }

        public override void Execute()
        {
            CWGPOList gpoList = new CWGPOList();
            gpoList.DoRestore();
        }
    }
}
