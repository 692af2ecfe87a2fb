/*
 * Edits a report's existing schedule, but only once the manager has a non-empty SMTP host and from
 * address. Unlike creation it prompts once, seeded with the report's current schedule, then
 * updates the report and refreshes the view's schedule text and delete option.
 */
using System;

namespace SolneLio.Common.AuditReporting.UI
{
    public class EditReportScheduleAction : ReportAction
    {
        private AuditReportingManager _manager;

        public EditReportScheduleAction(IReportView view, Report report, AuditReportingManager manager)
            : base(view, report)
        {
            _manager = manager;
        }

        public override void Execute()
        {
            // A null or empty SMTP setting stops the action before the dialog opens.
            if (_manager.SMTPHost == null || _manager.SMTPHost.Equals(String.Empty))
            {
                _view.DisplayInformation("You have not set up your SMTP Host under Tools -> Options");
                return;
            }

            if (_manager.SMTPFromEmail == null || _manager.SMTPFromEmail.Equals(String.Empty))
            {
                _view.DisplayInformation("You have not set up your From E-Mail under Tools -> Options");
                return;
            }
            // The current schedule seeds the dialog; null back means cancel and leaves the report
            // unchanged.
            ReportSchedule currentReportScheduleInformation = _view.GetReportScheduleInfo(_report.Schedule);
            if (currentReportScheduleInformation == null)
            {
                return;
            }
            // The startup path from the view is passed along with the new schedule.
            _report.UpdateSchedule(currentReportScheduleInformation, _view.ApplicationStartupPath);
            _view.ReportScheduleText = ReportScheduleText(_report);
            _view.DeleteReportScheduleEnabled = true;
        }
    }
}
