/*
 * Refreshes a tab by running two actions in order: loading filter criteria, then loading results.
 * Each action is created new, so each constructor runs GetRegisteredControls before its Execute.
 */
using SolneLio.Active_Administrator.Auditing.UI.Actions.Base_Classes;

namespace SolneLio.Active_Administrator.Auditing.UI.Actions
{
    internal class Auditing_RefreshTabAction : AuditingAction
    {
        #region Methods - Public

        /// <summary>
        /// Does the action.
        /// </summary>
        public virtual void Execute()
        {
            new Auditing_LoadFilterCriteriaAction().Execute();
            new Auditing_LoadResultsAction().Execute();
        }

        #endregion
    }
}
