/*
 * A public-field bundle of database connection settings. Timeout defaults to 15, and the other
 * strings default to empty.
 */
namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Summary description for ReportDatabaseSettings.
	/// </summary>
    public class ReportDatabaseSettings
    {
        public string ServerName = string.Empty;
        public string DatabaseName = string.Empty;
        public ReportSqlAuthenticationModeType AuthenticationMode;
        public string Password = string.Empty;
        public string Username = string.Empty;
        public int Timeout = 15;
    }
}
