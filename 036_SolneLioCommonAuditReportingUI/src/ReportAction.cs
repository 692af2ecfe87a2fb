/*
 * Base for actions on one report: it stores the report beside the view and supplies the schedule
 * summary text used by the create and edit schedule actions.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public class ReportAction : AuditReportingAction<IReportView>
    {
        protected Report _report;

        public ReportAction(IReportView view, Report report)
            : base(view)
        {
            _report = report;
        }

        /// <summary>
        /// Static so it works from any report, not only this action's own.
        /// </summary>
        public static string ReportScheduleText(Report report)
        {
            string reportScheduleText = string.Empty;

            // No schedule gives "Not Scheduled"; a frequency other than Minute, Day or Week gives
            // "Unknown Schedule".
            if (report.Schedule == null)
            {
                return "Not Scheduled";
            }
            switch (report.Schedule.Frequency)
            {
                case ReportScheduleFrequencyType.Minute:
                    // Example: Minutes of 15 gives "Scheduled to run every 15 minutes".
                    reportScheduleText = "Scheduled to run every " + report.Schedule.Minutes + " minutes";
                    break;
                case ReportScheduleFrequencyType.Day:
                    reportScheduleText = "Scheduled to run daily at " + report.Schedule.StartTime.ToShortTimeString();
                    break;
                case ReportScheduleFrequencyType.Week:
                    reportScheduleText = "Scheduled to run each week on " + report.Schedule.Weekday.ToString() + " at " + report.Schedule.StartTime.ToShortTimeString();
                    break;
                default:
                    reportScheduleText = "Unknown Schedule";
                    break;
            }
            return reportScheduleText;
        }
    }
}
