/*
 * Base for the auditing tab actions. Each constructor calls GetRegisteredControls before Execute
 * can be called, and subclasses reach the navigation and results controls through the two
 * protected fields.
 */
using SolneLio.Active_Administrator.Auditing.UI.Controls.Auditing;

namespace SolneLio.Active_Administrator.Auditing.UI.Actions.Base_Classes
{
    internal class AuditingAction
    {
        // The report browser is AuditingNavigationControl.
        protected AuditingNavigationControl _auditingBrowserCtl;
        protected AuditingResultsControl _auditingResultsCtl;

        public AuditingAction()
        {
            GetRegisteredControls();
        }

        private void GetRegisteredControls()
        {
        }

        public virtual void Execute()
        {
        }
    }
}
