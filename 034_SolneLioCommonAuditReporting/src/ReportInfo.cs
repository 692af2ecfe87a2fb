namespace SolneLio.Common.AuditReporting
{
    /// <summary>
	/// Simple object that holds information about a Report that does not have to be periodically refreshed.
	/// </summary>
    public class ReportInfo
    {
    }
}
