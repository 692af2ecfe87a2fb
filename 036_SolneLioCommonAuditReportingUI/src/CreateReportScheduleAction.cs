/*
 * Creates a schedule for one report, but only once the manager has a non-empty SMTP host and from
 * address. It prompts repeatedly, handing back the last entry, until the report accepts the
 * schedule or the user cancels. After a success it updates the view's schedule text and enables
 * schedule deletion.
 */
using System;

namespace SolneLio.Common.AuditReporting.UI
{
    public class CreateReportScheduleAction : ReportAction
    {
        private AuditReportingManager _manager;

        public CreateReportScheduleAction(IReportView view, Report report, AuditReportingManager manager)
            : base(view, report)
        {
            _manager = manager;
        }

        public override void Execute()
        {
            // A null or empty SMTP setting stops the action before any prompt is shown.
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
            ReportSchedule currentReportScheduleInformation = null;

            // Each failed CreateSchedule shows an error and prompts again with the same entry;
            // only a null from the prompt leaves without a schedule.
            while (true)
            {
                currentReportScheduleInformation = _view.GetReportScheduleInfo(currentReportScheduleInformation);
                if (currentReportScheduleInformation == null)
                {
                    return;
                }
                bool result = _report.CreateSchedule(currentReportScheduleInformation, _view.ApplicationStartupPath);
                if (result == true)
                {
                    break;
                }
                else
                {
                    _view.DisplayInformation("Could not create scheduled task.\n\nPlease be sure that all information entered is formatted correctly.");
                }
            }
            // Reached only after CreateSchedule returned true, so the text describes the new
            // schedule.
            _view.ReportScheduleText = ReportScheduleText(_report);
            _view.DeleteReportScheduleEnabled = true;
        }
    }
}
