/*
 * Refreshes the browser by executing a new Auditing_RefreshTabAction, so it takes exactly the
 * steps of a tab refresh.
 */
using SolneLio.Active_Administrator.Auditing.UI.Actions.Base_Classes;

namespace SolneLio.Active_Administrator.Auditing.UI.Actions
{
    internal class Auditing_RefreshBrowserAction : AuditingAction
    {
        /// <summary>
        /// Does this action.
        /// </summary>
        public override void Execute()
        {
            new Auditing_RefreshTabAction().Execute();
        }
    }
}
