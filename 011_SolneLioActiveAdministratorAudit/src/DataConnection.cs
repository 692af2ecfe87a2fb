using System.Data.SqlClient;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// A connection to a report's audit database, with Windows or SQL Server sign-in.
    /// </summary>
    public class DataConnection
    {
        private readonly SqlConnectionStringBuilder _connectionString = new SqlConnectionStringBuilder();

        public DataConnection(string sqlServerInstance, string databaseName, string userName, string password, bool windowsAuthentication)
        {
            _connectionString.DataSource = sqlServerInstance;
            _connectionString.InitialCatalog = databaseName;
            _connectionString.IntegratedSecurity = windowsAuthentication;
            if (!windowsAuthentication)
            {
                _connectionString.UserID = userName ?? string.Empty;
                _connectionString.Password = password ?? string.Empty;
            }
        }

        public DataConnection(Report report)
            : this(report.DatabaseServer, report.DatabaseInstance, report.UserName, report.Password, report.AuthenticationMode == ReportSqlAuthenticationModeType.WindowsAuthentication)
        {
            if (report.Timeout > 0)
            {
                _connectionString.ConnectTimeout = report.Timeout;
            }
        }

        /// <summary>
        /// A new, closed connection.
        /// </summary>
        public SqlConnection Create()
        {
            return new SqlConnection(_connectionString.ConnectionString);
        }

        /// <summary>
        /// Opens and closes a connection; throws SqlException when the database cannot be reached.
        /// </summary>
        public void Check()
        {
            using (SqlConnection connection = Create())
            {
                connection.Open();
            }
        }
    }
}
