/*
 * Action whose Execute has an empty body. Auditing_RefreshTabAction runs it second, after the
 * filter criteria step.
 */
using SolneLio.Active_Administrator.Auditing.UI.Actions.Base_Classes;

namespace SolneLio.Active_Administrator.Auditing.UI.Actions
{
    internal class Auditing_LoadResultsAction : AuditingAction
    {
        /// <summary>
        /// Executes this action.
        /// </summary>
        public virtual void Execute()
        {
        }
    }
}
