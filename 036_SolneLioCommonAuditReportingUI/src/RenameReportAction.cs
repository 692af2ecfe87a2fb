/*
 * Asks for a new report name, prompts again with the last entry while the manager already has that
 * name, and renames the report by ID unless the user cancels.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public class RenameReportAction : ReportAction
    {
        private AuditReportingManager _manager;

        public RenameReportAction(IReportView view, Report report, AuditReportingManager manager)
            : base(view, report)
        {
            _manager = manager;
        }

        public override void Execute()
        {
            string newName = null;
            // Null goes in first because there is no earlier entry.
            newName = _view.GetReportName(newName);

            while (newName != null)
            {
                if (_manager.ReportAlreadyExists(newName))
                {
                    _view.DisplayInformation("The name you entered already exists.\n\nPlease enter a unique name.");
                    newName = _view.GetReportName(newName);
                }
                else
                {
                    break;
                }
            }

            if (newName == null)
            {
                return;
            }

            // The report is identified by its ID, not by its current name.
            _manager.UpdateReport(_report.ID, newName);
        }
    }
}
