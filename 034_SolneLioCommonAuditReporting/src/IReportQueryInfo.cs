namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Marks the query details of a report (filters and settings); the model stores it by report name.
	/// </summary>
	public interface IReportQueryInfo
	{
	}
}
