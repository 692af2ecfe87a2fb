/*
 * Lists result sort orders: by account or generation time, ascending or descending.
 */
namespace SolneLio.Common.AuditReporting
{
    public enum ResultsOrderByType
	{
		Account_Asc,
		Account_Desc,
		Time_Generated_Asc,
		Time_Generated_Desc
	}
}
