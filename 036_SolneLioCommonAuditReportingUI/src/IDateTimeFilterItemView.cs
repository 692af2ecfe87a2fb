/*
 * Dialog contract for the date/time filter action, which treats a null result as cancel.
 */
namespace SolneLio.Common.AuditReporting.UI
{
    public interface IDateTimeFilterItemView : IAuditReportingView
	{
		DateTimeFilterComponent GetDateTimeFilter(DateTimeFilterComponent fcDateTimeOld);

        string DateTimeFilterText { set; }
	}
}
