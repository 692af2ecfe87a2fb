/*
 * Asks the user to confirm, then deletes the report's schedule and updates the view so its
 * schedule text reflects the change and the delete-schedule command is disabled.
 */
namespace SolneLio.Common.AuditReporting.UI {

    public class DeleteReportScheduleAction : ReportAction {

        public DeleteReportScheduleAction(IReportView view, Report report) : base(view, report) {
        }

        public override void Execute() {
            QueryResponse response = _view.DisplayYesNoQuery("Confirm Delete", "Are you sure you want to delete the schedule for this report?");
            // Only an explicit No cancels; any other response goes ahead with the deletion.
            if (response == QueryResponse.No) {
                return;
            }

            _report.DeleteSchedule();
            _view.ReportScheduleText = ReportScheduleText(_report);
            _view.DeleteReportScheduleEnabled = false;
        }
    }
}
