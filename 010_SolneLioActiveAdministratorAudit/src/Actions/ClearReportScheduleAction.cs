/*
 * Deletes a report's schedule after the user confirms. All three arguments are required, and the
 * confirmation callback is asked the schedule-delete question. Only a Yes answer deletes the
 * schedule and then refreshes the report view. Any other answer leaves both the report and the
 * view untouched.
 */
using System;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Auditing.UI.Properties;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing.UI.Actions
{
    public class ClearReportScheduleAction
    {
        public static void Execute(Report report, MethodInvoker RefreshReportView, GetUserInformationInvoker ConfirmDelete)
        {
            if (report == null)
                throw new ArgumentNullException("report");

            if (RefreshReportView == null)
                throw new ArgumentNullException("RefreshReportView");

            if (ConfirmDelete == null)
                throw new ArgumentNullException("ConfirmDelete");

            if (ConfirmDelete(Resources.ConfirmReportScheduleDeleteQuestion) == UserResponse.Yes)
            {
                report.DeleteSchedule();
                RefreshReportView();
            }
        }
    }
}
