namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Marks what the model gives back for a report query, for the view to show.
	/// </summary>
	public interface IReportQueryResults
	{
	}
}
