/*
 * Asks the view to refresh the report results, with no confirmation step and no change to the
 * report.
 */
namespace SolneLio.Common.AuditReporting.UI {

    public class RefreshReportResultsAction : ReportAction {

        public RefreshReportResultsAction(IReportView view, Report report) : base(view, report) {
        }

        public override void Execute() {
            _view.RefreshResults();
        }
    }
}
