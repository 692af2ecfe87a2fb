/*
 * Dialog contract for the processes filter action, which treats a null result as cancel.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public interface IProcessesFilterItemView : IAuditReportingView
	{
		ProcessesFilterComponent GetProcessesFilter(ProcessesFilterComponent fcProcessesOld);

        string ProcessesFilterText { set; }
	}
}
