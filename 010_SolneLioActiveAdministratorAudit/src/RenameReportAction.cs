/*
 * Renames a report to a name the user enters, as long as no report in the auditing manager's
 * Reports already has that name. The prompt repeats, showing an information message after each
 * name that is taken, until the user cancels or picks a free name. The report's Name is then set,
 * UpdateName is called, and the view is updated last.
 */
using System;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    public class RenameReportAction
    {
        public static void Execute(AaReport report, AuditingManager auditingManager, GetUserObjectInvoker<string> GetNewReportName, TypedMethodInvoker<AaReport> UpdateReportNameView, GetUserInformationInvoker DisplayInformation)
        {
            if (report == null)
                throw new ArgumentNullException("report");

            if (auditingManager == null)
                throw new ArgumentNullException("auditingManager");

            if (GetNewReportName == null)
                throw new ArgumentNullException("GetNewReportName");

            if (UpdateReportNameView == null)
                throw new ArgumentNullException("UpdateReportNameView");

            if (DisplayInformation == null)
                throw new ArgumentNullException("DisplayInformation");

            // Seeded with the current name and passed by ref, so each retry receives the last name
            // entered.
            string reportName = report.Name;
            while (true)
            {
                if (GetNewReportName(ref reportName) == UserResponse.Cancel)
                    return;

                if (!auditingManager.Reports.ContainsName(reportName))
                {
                    report.Name = reportName;
                    report.UpdateName();
                    UpdateReportNameView(report);
                    return;
                }

                DisplayInformation(Resources.ReportNameExists);
            }
        }
    }
}
