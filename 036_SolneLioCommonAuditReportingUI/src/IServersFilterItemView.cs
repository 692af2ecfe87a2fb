/*
 * Dialog contract for the servers filter action, which treats a null result as cancel.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public interface IServersFilterItemView : IAuditReportingView
	{
		ServersFilterComponent GetServersFilter(ServersFilterComponent fcServersOld);

        string ServersFilterText { set; }
	}
}
