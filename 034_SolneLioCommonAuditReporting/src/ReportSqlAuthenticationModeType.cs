/*
 * Two SQL authentication modes, each reachable under several alias names.
 */
namespace SolneLio.Common.AuditReporting
{
    public enum ReportSqlAuthenticationModeType
	{
		Windows,
		SQL_Server,
		WindowsAuthentication = Windows,
		SqlServerAuthentication = SQL_Server,
		SQLAuthentication = SQL_Server
	}
}
