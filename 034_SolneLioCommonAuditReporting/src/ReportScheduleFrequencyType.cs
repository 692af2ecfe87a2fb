/*
 * Lists schedule frequencies; the later names alias earlier members, so Minute equals Frequently
 * (0) and Periodically equals Hourly (5).
 */
namespace SolneLio.Common.AuditReporting
{
    public enum ReportScheduleFrequencyType
	{
		Frequently,
		Daily,
		Weekly,
		Monthly,
		Unknown,
        Hourly,
        IntervalInMinutes = Frequently,
        Minute = Frequently,
        Day = Daily,
        Week = Weekly,
        IntervalInHours = Hourly,
        Periodically = Hourly
	}
}
