/*
 * Clears the view's stored log-in information for the report's database server and instance, then
 * asks the view to refresh the results.
 */
namespace SolneLio.Common.AuditReporting.UI {

    public class LogInAction : ReportAction {

        public LogInAction(IReportView view, Report report) : base(view, report) {
        }

        public override void Execute() {
            _view.ClearLogInInformation(_report.DatabaseServer, _report.DatabaseInstance);
            _view.RefreshResults();
        }
    }
}
