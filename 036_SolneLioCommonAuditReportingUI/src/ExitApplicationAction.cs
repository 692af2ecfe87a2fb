/*
 * Closes the manager view when executed; it needs neither a manager nor a report.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public class ExitApplicationAction : AuditReportingAction<IAuditReportingManagerView>
    {
        public ExitApplicationAction(IAuditReportingManagerView view)
            : base(view)
        {
        }

        public override void Execute()
        {
            _view.CloseView();
        }
    }
}
