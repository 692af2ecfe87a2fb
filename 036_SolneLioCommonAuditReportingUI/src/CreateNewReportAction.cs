/*
 * Prompts for a new report's details, re-prompts while the entered name already exists, then has
 * the manager create the report and adds the result to the view. Each new prompt gets the previous
 * entry back so the user can correct it, and a null return at any prompt cancels without creating
 * anything.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public class CreateNewReportAction : AuditReportingAction<IAuditReportingManagerView>
    {
        private AuditReportingManager _manager;

        public CreateNewReportAction(IAuditReportingManagerView view, AuditReportingManager manager)
            : base(view)
        {
            _manager = manager;
        }

        public override void Execute()
        {
            Report currentReportInformation = null;
            // Null goes in on the first prompt because there is no earlier entry to show.
            currentReportInformation = _view.GetReportInfo(currentReportInformation);

            // Ends when the user cancels (null) or enters a name the manager does not already
            // report as existing.
            while (currentReportInformation != null)
            {
                if (_manager.ReportAlreadyExists(currentReportInformation.Name))
                {
                    _view.DisplayInformation("The name you entered already exists.\n\nPlease enter a unique name.");
                    currentReportInformation = _view.GetReportInfo(currentReportInformation);
                }
                else
                {
                    break;
                }
            }

            // Reached with null only when the user cancelled a prompt, so no report is created.
            if (currentReportInformation == null)
            {
                return;
            }

            Report report;
            // Windows authentication uses the overload without credentials; any other mode also
            // passes user name, password and timeout from the entered info.
            if (currentReportInformation.AuthenticationMode == ReportSqlAuthenticationModeType.WindowsAuthentication)
            {
                report = _manager.CreateNewReport(currentReportInformation.Name, currentReportInformation.DatabaseServer, currentReportInformation.DatabaseInstance);
                _view.AddReport(report);
            }
            else
            {
                Report tempReport = _manager.CreateNewReport(currentReportInformation.Name, currentReportInformation.DatabaseServer, currentReportInformation.DatabaseInstance, currentReportInformation.AuthenticationMode, currentReportInformation.UserName, currentReportInformation.Password, currentReportInformation.Timeout);
                _view.AddReport(tempReport);
            }
        }
    }
}
