/*
 * Holds the connection settings shared by every CDataAccess instance in static fields and runs all
 * queries against them. A caller sets ConnectionString and then calls OpenDatabase, which creates
 * the single ConnectionManager and checks the schema version. After that, every query method asks
 * DataConnection for a connection on each call. Commands that return data hand back a
 * SqlDataReader whose connection stays open until the reader is closed, while non-query commands
 * and data sets release their connection before returning. ExecuteQuery retries on a few SQL error
 * numbers, using the retry fields, and sets ConnectionFailed when it gives up.
 */
namespace SolneLio.AA.DB.Control
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
    using Microsoft.Win32;
    using System.Diagnostics;
	
	/// <summary>
	/// Summary description for CDataSupport.
	/// </summary>
	internal class CDataSupport
	{
		/// <summary>
		/// Shared by all callers in the process. OpenDatabase creates DataConnection only while it
		/// is null, so changing this value after the first successful open does not re-run the
		/// schema check.
		/// </summary>
		public static string ConnectionString = "";
		/// <summary>
		/// Copied onto each command before it runs; the default of 0 means no time limit in
		/// ADO.NET.
		/// </summary>
		public static int CommandTimeout = 0;
		public static ConnectionManager DataConnection = null;
		/// <summary>
		/// ExecuteQuery makes up to this many retries plus the first attempt, so with 2 it tries
		/// three times before throwing ConnectionLostException.
		/// </summary>
		public static int ConnectionRetryCount = 0;
		public static int ConnectionRetryWaitSeconds = 0;
		/// <summary>
		/// Set to true only when ExecuteQuery runs out of retries, and reset to false as soon as a
		/// connection is assigned to a command again.
		/// </summary>
		public static bool ConnectionFailed = false;
        public static bool CreateNewGuidOnInsert = true;

        private const string EventLogSource = "Active Administrator 5";

        /// <summary>
        /// A full "ConnectionString" value under the key is returned as it is; otherwise the string
        /// is assembled from separate values. "Data Source" and "Initial Catalog" are preferred
        /// over "ServerName" and "DatabaseName". Returns "" when the key does not exist.
        /// CommandTimeout and ConnectionTimeout must be stored as DWORD values or the int casts
        /// throw, and UsePooling must hold text that bool.Parse accepts.
        /// </summary>
        public static string GetConnectionStringFromRegistry(string ParentRegistryPath)
        {
            try
            {
                RegistryKey oRegKey;

                oRegKey = Microsoft.Win32.Registry.LocalMachine;
                oRegKey = oRegKey.OpenSubKey(ParentRegistryPath);

                if (oRegKey != null)
                {
                    string connectionString = (string)oRegKey.GetValue("ConnectionString", null);

                    if (connectionString != null)
                    {
                        return connectionString;
                    }

                    string provider = (string)oRegKey.GetValue("Provider", "SQLOLEDB.1");
                    string serverName = (string)oRegKey.GetValue("Data Source", null);
                    if (serverName == null)
                        serverName = (string)oRegKey.GetValue("ServerName");
                    string databaseName = (string)oRegKey.GetValue("Initial Catalog", null);
                    if (databaseName == null)
                        databaseName = (string)oRegKey.GetValue("DatabaseName");
                    string userName = (string)oRegKey.GetValue("UserName", null);
                    string password = (string)oRegKey.GetValue("Password", null);
                    int commandTimeout = (int)oRegKey.GetValue("CommandTimeout", 0);
                    int connectionTimeout = (int)oRegKey.GetValue("ConnectionTimeout", 10);
                    bool usePooling = bool.Parse((string)oRegKey.GetValue("UsePooling", "true"));

                    return BuildConnectionString(provider, serverName, databaseName, userName, password, commandTimeout, connectionTimeout, usePooling);
                }

                return "";
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// An empty or null UserName selects integrated security; otherwise the user ID is set, and
        /// the password is added only if it is non-empty. For example, (null user, "srv", "db",
        /// timeout 15, pooling true) yields integrated security on srv/db with Connect Timeout=15,
        /// Pooling=True and this machine's name as the workstation ID.
        /// </summary>
        public static string BuildConnectionString(string Provider, string DataSource, string InitialCatalog, string UserName, string Password, int CommandTimeout, int ConnectionTimeout, bool UsePooling)
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder();

            csb.InitialCatalog = InitialCatalog;
            csb.DataSource = DataSource;
            csb.PersistSecurityInfo = false;

            if (string.IsNullOrEmpty(UserName))
            {
                csb.IntegratedSecurity = true;
            }
            else
            {
                csb.UserID = UserName;

                if (!string.IsNullOrEmpty(Password))
                    csb.Password = Password;
            }

            if (ConnectionTimeout >= 0)
                csb.ConnectTimeout = ConnectionTimeout;

            csb.Pooling = UsePooling;
            csb.WorkstationID = System.Environment.MachineName;

            return csb.ConnectionString;
        }

        /// <summary>
        /// Opens a connection to the specified database
        /// </summary>
        public static void OpenDatabase()
        {
            if (ConnectionString == null || ConnectionString.Length == 0)
                throw new Exception("Connection string not specified");

            try
            {
                // Only the first call does any work; once DataConnection is set, later calls
                // return without opening a connection or checking the version.
                if (DataConnection == null)
                {
                    DataConnection = new ConnectionManager();


                    try
                    {
                        // Because DataConnection is already assigned at this point, a failure in
                        // this block leaves it set, and the next OpenDatabase call will skip the
                        // check. The version comparison ignores case.
                        SqlCommand command = new SqlCommand("SELECT dbo.GetDBVersion()", DataConnection.OpenConnection(false));
                        string version = (string)command.ExecuteScalar();

                        if (version.ToUpper() != CDataAccess.DB_SCHEMA_VERSION.ToUpper())
                            throw new InvalidDatabaseSchemaException("The current database is not compatible with this version of the application.", version, CDataAccess.DB_SCHEMA_VERSION);

                        if (command.Connection.State != ConnectionState.Closed)
                            command.Connection.Close();
                    }
                    catch (InvalidDatabaseSchemaException)
                    {
                        // A schema mismatch passes through unchanged so callers can read both
                        // versions, while any other failure of the check is rewrapped with a
                        // generic message.
                        throw;
                    }
                    catch (Exception sqlex)
                    {
                        throw new Exception("Unable to locate database schema version information: " + sqlex.Message);
                    }
                }
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (SqlException)
            {
                throw;
            }
        }

		public static DataSet GetDataSet(string Query)
		{
			return GetDataSet(Query, CommandType.Text);
		}

		
		/// <summary>
		/// The temporary command is disposed once the overload that takes a command has filled and
		/// returned the DataSet.
		/// </summary>
		public static DataSet GetDataSet(string Query, System.Data.CommandType CommandType)
		{
			SqlCommand command = null;

			try 
			{
				command = new SqlCommand(Query);
				command.CommandText = Query;
				command.CommandType = CommandType;
				return GetDataSet(command);
			}
			finally
			{
				if(command != null)
					command.Dispose();
			}
		}
		
		/// <summary>
		/// The connection and adapter are disposed in finally, so the returned DataSet is fully
		/// loaded and disconnected. Unlike ExecuteQuery, this method does not retry: error numbers
		/// 2, 4 and 17142 become ConnectionLostException at once, and other SQL errors become
		/// ApplicationException.
		/// </summary>
		public static DataSet GetDataSet(SqlCommand command)
		{
			SqlDataAdapter adapter = null;
			SqlConnection oConn = null;
			DataSet ds = null;

			try
			{
                try
                {
                    oConn = DataConnection.OpenConnection(false);
                    command.Connection = oConn;

                    adapter = new SqlDataAdapter(command);
                    ds = new DataSet();
                    adapter.Fill(ds);

                    return ds;
                }
                catch (SqlException sqlex)
                {
                    switch (sqlex.Number)
                    {
                        case 2:
                        case 4:
                        case 17142:
                            string err = "ESR lost connection to the SQL Server.";
                            throw new ConnectionLostException(err, sqlex);
                    }

                    throw new ApplicationException("Unable to open dataset", sqlex);
                }
                catch (Exception)
                {
                    throw;
                }
            }
			finally
			{
				if(oConn != null)
					oConn.Dispose();

				if(adapter != null)
					adapter.Dispose();
			}
        }

        #region Core Data Retrieval/Execution Methods

        public static SqlDataReader GetDataReader(string Query)
        {
            return GetDataReader(Query, CommandType.Text);
        }

        /// <summary>
        /// The command is disposed here, but the connection is not, because the returned reader
        /// uses CommandBehavior.CloseConnection. The caller must close the reader to release the
        /// connection.
        /// </summary>
        public static SqlDataReader GetDataReader(string Query, System.Data.CommandType CommandType)
        {
            SqlConnection oConn = null;
            SqlCommand cmd = null;

            try
            {
                oConn = DataConnection.OpenConnection(false);
                cmd = new SqlCommand(Query, oConn);
                cmd.CommandType = CommandType;
                cmd.CommandTimeout = CDataSupport.CommandTimeout;

                return ExecuteCommandQuery(cmd);
            }
            catch (SqlException sex)
            {
                throw new ApplicationException("Failed to execute data reader.", sex);
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                if (cmd != null)
                    cmd.Dispose();
            }
        }		

		/// <summary>
		/// Runs the text as a non-query and returns the affected row count boxed as an int.
		/// </summary>
		public static object ExecuteQuery(string Query)
		{
			return ExecuteQuery(Query, false);
		}

		public static object ExecuteQuery(string Query, bool bReturnsData)
		{
			SqlCommand command = null;

			try 
			{
				command = new SqlCommand(Query);
				command.CommandTimeout = CDataSupport.CommandTimeout;

				return ExecuteQuery(command, bReturnsData);
			}
			finally
			{
				command.Dispose();
			}
		}
		
		/// <summary>
		/// With bReturnsData true the result is a SqlDataReader that owns its open connection; with
		/// false it is an int row count, and the connection is disposed in finally.
		/// </summary>
		public static object ExecuteQuery(SqlCommand command, bool bReturnsData)
		{
			int count = CDataSupport.ConnectionRetryCount;
			int tries = 0;
            SqlConnection oConn = null;

			do 
			{
				try 
				{
					try
					{
                        oConn = DataConnection.OpenConnection(true);

					    command.Connection = oConn;
						CDataSupport.ConnectionFailed = false;
					}
					catch (Exception)
					{
						throw;
					}

					if(bReturnsData)
					{
						object retData = ExecuteCommandQuery(command);
						CDataSupport.ConnectionFailed = false;

						return retData;
					}
					else
					{
						object retData = ExecuteCommandNonQuery(command);
						CDataSupport.ConnectionFailed = false;

						return retData;
					}
				}
				catch (SqlException sex)
				{
					// Only error numbers 2, 4 and 17142 are retried, with a pause of
					// ConnectionRetryWaitSeconds * 1000 milliseconds between attempts. Any other
					// SqlException is rethrown on the first failure.
					switch (sex.Number)
					{
						case 2:
						case 4:
						case 17142:
							tries++;

							if(tries <= count)
								System.Threading.Thread.Sleep(CDataSupport.ConnectionRetryWaitSeconds * 1000);
							else
							{
								CDataSupport.ConnectionFailed = true;
								string err = "ESR lost connection to the SQL Server.";
								throw new ConnectionLostException(err, sex);
							}
							break;
						default:
							throw;
					}
				}
				catch (Exception)
				{
					throw;
				}
				finally
				{
					// Skipped for data queries because the reader returned to the caller still
					// needs this connection open.
					if(oConn != null && bReturnsData == false)
						oConn.Dispose();
				}
			}
			while (tries <= count);

			return null;
		}

		/// <summary>
		/// Applies the shared timeout, writes the error number and command to Trace on a SQL error,
		/// and always releases the connection unless it is already closed.
		/// </summary>
		private static int ExecuteCommandNonQuery(SqlCommand command)
		{
			try 
			{
				int nRowsAffected = 0;
				command.CommandTimeout = CDataSupport.CommandTimeout;
				nRowsAffected = command.ExecuteNonQuery();

				return nRowsAffected;
			}
			catch(SqlException sex)
			{
				Trace.WriteLine(sex.Message + ": " + sex.Number, "SQL ERROR");
				Trace.WriteLine(command, "SQL CMD OBJECT");
				throw;
			}
			finally
			{
				if (command.Connection.State != ConnectionState.Closed)
					command.Connection.Dispose();
			}
		}

		/// <summary>
		/// On success the reader takes ownership of the connection through CloseConnection. If
		/// ExecuteReader throws, succeeded stays false and the connection is disposed here instead.
		/// </summary>
		private static SqlDataReader ExecuteCommandQuery(SqlCommand command)
		{
			bool succeeded = false;

			try
			{
				command.CommandTimeout = CDataSupport.CommandTimeout;
				SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);
				succeeded = true;
				
				return reader;
			}
			catch(SqlException sex)
			{
				Trace.WriteLine(sex.Message + ": " + sex.Number, "SQL ERROR");
				Trace.WriteLine(command, "SQL CMD OBJECT");
				throw;
			}
			finally
			{
				if (!succeeded && command.Connection != null)
					command.Connection.Dispose();
			}
		}

        #endregion
    }
}
