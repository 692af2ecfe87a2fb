/*
 * Sort direction for a column: ASC is 0, DESC is 1.
 */
namespace SolneLio.Common.AuditReporting
{
	public enum ColumnSortStyle
	{
		ASC=0,
		DESC=1
	}
}
