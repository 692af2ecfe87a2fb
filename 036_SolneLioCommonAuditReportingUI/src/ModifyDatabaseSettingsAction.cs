/*
 * Lets the user change a report's server, database and authentication mode, then applies them in
 * order: clear the view's log-in info for the new target, update the report with the manager's
 * culture, push the settings to the view and refresh results.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public class ModifyDatabaseSettingsAction : ReportAction
    {
        private AuditReportingManager _manager;

        public ModifyDatabaseSettingsAction(IReportView view, Report report, AuditReportingManager manager)
            : base(view, report)
        {
            _manager = manager;
        }

        public override void Execute()
        {
            // Built from the report's current server, database and mode to seed the dialog.
            ReportDatabaseSettings oldSettings = new ReportDatabaseSettings();
            oldSettings.ServerName = _report.DatabaseServer;
            oldSettings.DatabaseName = _report.DatabaseInstance;
            oldSettings.AuthenticationMode = _report.AuthenticationMode;
            ReportDatabaseSettings dbSettings = _view.GetDatabaseSettingsInfo(_report.Name, oldSettings);

            // Null from the dialog means cancel; the report and view stay as they were.
            if (dbSettings == null)
            {
                return;
            }

            _view.ClearLogInInformation(dbSettings.ServerName, dbSettings.DatabaseName);
            _report.UpdateDatabaseSettings(dbSettings, _manager.CurrentCulture);
            _view.ReportDatabaseSettings = dbSettings;
            _view.RefreshResults();
        }
    }
}
