namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// TimeSpan is a relative window; BeginEndDate is a fixed start and end.
	/// </summary>
	public enum DateTimeFilterType
	{
		TimeSpan,
		BeginEndDate
	}
}
