/*
 * Operations a report-manager window gives its actions: selecting, adding and removing reports,
 * report-info and yes/no prompts, and closing.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public interface IAuditReportingManagerView : IAuditReportingView {

        Report SelectedReport { get; set; }

        void AddReport(Report report);

        Report GetReportInfo(Report oldReportInfo);

        QueryResponse DisplayYesNoQuery(string title, string msg);
        void RemoveReport(Report report);

        void CloseView();
    }
}
