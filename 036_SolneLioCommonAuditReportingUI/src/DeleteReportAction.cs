/*
 * Removes the view's selected report after a yes/no confirmation, first through the manager and
 * then from the view.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public class DeleteReportAction : AuditReportingAction<IAuditReportingManagerView>
    {
        private AuditReportingManager _manager;

        public DeleteReportAction(IAuditReportingManagerView view, AuditReportingManager manager)
            : base(view)
        {
            _manager = manager;
        }

        public override void Execute()
        {
            QueryResponse answer = _view.DisplayYesNoQuery("Confirm Report Delete", "Are you sure you want to remove this report?");
            // Only an explicit No cancels; Yes and any other answer, such as Cancel or Unknown, go
            // on to delete.
            if (answer == QueryResponse.No)
            {
                return;
            }

            // get selected report
            Report report = _view.SelectedReport;
            // delete report from database
            _manager.DeleteReport(report);
            // remove node from tree
            _view.RemoveReport(report);
        }
    }
}
