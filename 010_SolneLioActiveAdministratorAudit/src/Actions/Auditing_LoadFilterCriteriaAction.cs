/*
 * Action whose Execute does nothing. Auditing_RefreshTabAction runs it first, before loading
 * results, whenever a tab refresh is executed.
 */
using SolneLio.Active_Administrator.Auditing.UI.Actions.Base_Classes;

namespace SolneLio.Active_Administrator.Auditing.UI.Actions
{
    internal class Auditing_LoadFilterCriteriaAction : AuditingAction
    {
        #region Methods - Public

        /// <summary>
        /// Does the action.
        /// </summary>
        public virtual void Execute()
        {
        }

        #endregion
    }
}
