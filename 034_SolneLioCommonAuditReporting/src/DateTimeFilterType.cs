namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// TimeSpan is a relative window; BeginEndDate is a fixed start and end.
	/// </summary>
	public enum DateTimeFilterType
	{
		TimeSpan,
		BeginEndDate,
		/// <summary>
		/// A window set to fixed start and end times from a relative span (a scheduled run).
		/// </summary>
		RelativeTime,
		Relative = TimeSpan,
		LastAge = TimeSpan,
		TimeInterval = TimeSpan,
		Range = BeginEndDate
	}
}
