using System;
using System.Data.SqlClient;
using System.Threading;

namespace SolneLio.AA.DB.Control {
	/// <summary>
	/// Maintains and provides access to connections to the database.
	/// </summary>
	class ConnectionManager {
		private const string EventLogSource = "Active Administrator 5";

		// Default constructor
		public ConnectionManager() {
			SqlConnection connSQL = null;
			// Verify the connection is good
			try {
				// Opens and immediately disposes one connection so a bad connection string or
				// unreachable server fails construction instead of first use; the normal retry
				// loop applies.
				connSQL = CreateConnection(false,false);
			} catch (Exception) { throw; }
			finally {
				if (connSQL != null) { connSQL.Dispose(); }
			}
		}

		/// <summary>
		/// Creates a connection to the database for SQL.
		/// </summary>
		private SqlConnection CreateConnection(bool forceNewConnection, bool suppressConnectionRetry) {
			int iMaxAttempts = CDataSupport.ConnectionRetryCount;
			int iConnectTryCount = 0;
			// With retry suppressed, the first SqlException is rethrown as ConnectionLostException
			// without waiting.
			if (suppressConnectionRetry) { iMaxAttempts = 0; }

			do {
				try {
					SqlConnection conn = new SqlConnection(CDataSupport.ConnectionString);
					conn.Open();
					return conn;

				} catch (SqlException sqlex) {
					if (suppressConnectionRetry) { throw new ConnectionLostException(sqlex.Message, sqlex); }
					iConnectTryCount++;
					// Example: a ConnectionRetryCount of 3 allows up to 4 open attempts, with a
					// wait after each of the first three failures.
					if (iConnectTryCount <= iMaxAttempts) {
						// Wait for a few seconds
						Thread.Sleep(CDataSupport.ConnectionRetryWaitSeconds*1000);
					} else {
						// The shared failure flag is set only when retries run out, never on a
						// suppressed failure.
						CDataSupport.ConnectionFailed = true;
						const string exceptionMessage = "AA5 lost connection to the SQL Server.";
						throw new ConnectionLostException(exceptionMessage, sqlex);
					}
				} catch (Exception) { throw; }
			} while (iConnectTryCount <= iMaxAttempts);
			return null;
		}

		/// <summary>
		/// Sets up a connection to the database.
		/// </summary>
		public SqlConnection OpenConnection(bool suppressConnectionRetry) {
			return CreateConnection(true,suppressConnectionRetry);
		}

		/// <summary>
		/// Returns an open SqlDataReader; don't forget to close it!
		/// </summary>
		public SqlDataReader GetDataReader(string query) {
			SqlCommand errCmd = null;
			SqlConnection conn = null;

			try {
				conn = new SqlConnection(CDataSupport.ConnectionString);
				conn.Open();
				errCmd = new SqlCommand(query,conn);
				errCmd.CommandTimeout = CDataSupport.CommandTimeout;
				// CloseConnection ties the connection to the reader, so the caller must close the
				// reader; disposing the command in finally leaves the reader open.
				SqlDataReader reader = errCmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
				return reader;

			} catch (Exception) {
				// The connection is disposed here only on failure; on success the returned reader
				// owns it.
				if (conn != null) { conn.Dispose(); }
				throw;

			} finally {
				if (errCmd != null) { errCmd.Dispose(); }
			}
		}
	}
}
