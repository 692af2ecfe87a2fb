namespace SolneLio.AA.DB.Control
{
	using System;
    using System.Collections;
    using Microsoft.VisualBasic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Threading;
	
	/// <summary>
	/// Summary description for CDataAccess.
	/// </summary>
	public class CDataAccess : MarshalByRefObject
	{
		/// <summary>
		/// Constructor that accepts a data source and an initial catalog
		/// </summary>
        public CDataAccess(string DataSource, string InitialCatalog)
        {
            // Every instance writes to static CDataSupport state, so constructing a second
            // CDataAccess replaces the connection string used by all existing ones. A connect
            // timeout of 0 is passed through, and the SQL client treats 0 as no time limit.
            CDataSupport.ConnectionString = CDataSupport.BuildConnectionString("SQLOLEDB.1", DataSource, InitialCatalog, null, null, 0, 0, true);
            // Only the first OpenDatabase call in the process creates the connection manager and
            // checks the schema version. Later calls leave both as they are.
            CDataSupport.OpenDatabase();
        }

        /// <summary>
		/// Constructor that accepts a data source, an initial catalog and SQL credentials
		/// </summary>
        public CDataAccess(string DataSource, string InitialCatalog, string UserName, string Password)
        {
            CDataSupport.ConnectionString = CDataSupport.BuildConnectionString("SQLOLEDB.1", DataSource, InitialCatalog, UserName, Password, 0, 0, true);
            CDataSupport.OpenDatabase();
        }

        /// <summary>
        /// Constructor that accepts a connection string
        /// </summary>
        public CDataAccess(string ConnectionString)
        {
            // Parsing through the builder rejects unknown keywords with an ArgumentException and
            // normalises the text before it is stored.
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(ConnectionString);

            CDataSupport.ConnectionString = csb.ToString();
            CDataSupport.OpenDatabase();
        }

		/// <summary>
		/// Constructor that accepts no arguments, reads the connection string
		/// from the registry
		/// </summary>
		public CDataAccess() : base()
		{
			Microsoft.Win32.RegistryKey oRegKey;

			oRegKey = Microsoft.Win32.Registry.LocalMachine;
			// OpenSubKey opens the key read-only and returns null when the key does not exist.
			oRegKey = oRegKey.OpenSubKey(CDataAccess.DB_REG_PATH);
			string serverName = oRegKey == null ? null : (string)oRegKey.GetValue("ServerName");

			if(serverName == null)
			{
				oRegKey = Microsoft.Win32.Registry.CurrentUser;
				// CreateSubKey creates the per-user key if it is missing. A null ServerName after
				// this means neither hive holds settings.
				oRegKey = oRegKey.CreateSubKey(CDataAccess.DB_REG_PATH);
				serverName = (string)oRegKey.GetValue("ServerName");

				if(serverName == null)
					throw new Exception("No database connection settings could be located");
			}

			// The remaining values come from whichever hive supplied ServerName. Values from the
			// two hives are never mixed.
			string databaseName = (string)oRegKey.GetValue("DatabaseName");
            string userName = (string)oRegKey.GetValue("UserName");
            string password = (string)oRegKey.GetValue("Password");
            // A missing UsePooling value defaults to pooling on. Any text other than a boolean
            // literal makes bool.Parse throw.
            bool usePooling = bool.Parse((string)oRegKey.GetValue("UsePooling", "true"));

			// A stored password is used only when a user name is also present. Otherwise the
			// connection falls back to integrated security.
			if(userName != null && password != null)
			{
				// DecryptText only reverses EncryptText called with the same key argument.
				password = CDataAccess.DecryptText(password, "DB-ENCRYPT-KEY");
                CDataSupport.ConnectionString = CDataSupport.BuildConnectionString("SQLOLEDB.1", serverName, databaseName, userName, password, 0, 15, usePooling);
			}
			else
            {
                CDataSupport.ConnectionString = CDataSupport.BuildConnectionString("SQLOLEDB.1", serverName, databaseName, null, null, 0, 15, usePooling);
            }
        
            CDataSupport.OpenDatabase();
		}

		/// <summary>
		/// The connection string that represents a connection to the database
		/// </summary>
		public string ConnectionString
		{
			get {return CDataSupport.ConnectionString;}
			set
			{ 
				// Setting a new string after the first OpenDatabase call does not rerun the schema
				// version check.
				CDataSupport.ConnectionString = value;
                CDataSupport.OpenDatabase();
			}
		}
        
		/// <summary>
		/// Specifies the number of retries the object should make in the event
		/// that it cannot connect to the database
		/// </summary>
		public int ConnectionRetryCount
		{
            get { return CDataSupport.ConnectionRetryCount; }
            set { CDataSupport.ConnectionRetryCount = value; }
		}

		/// <summary>
		/// Specifies the time the should wait before reattempting to connect to
		/// the database.
		/// </summary>
		public int ConnectionRetryWaitSeconds
		{
            get { return CDataSupport.ConnectionRetryWaitSeconds; }
            set { CDataSupport.ConnectionRetryWaitSeconds = value; }
		}

		/// <summary>
		/// This is static, so it reports the shared state of every instance, not of this object
		/// alone.
		/// </summary>
		public static bool ConnectionFailed
		{
            get
            {
                return CDataSupport.ConnectionFailed;
            }
		}

		public static bool CreateNewGuidOnInsert
		{
            get { return CDataSupport.CreateNewGuidOnInsert; }
            set { CDataSupport.CreateNewGuidOnInsert = value; }
		}

		/// <summary>
		/// Execute an sql command and return a object (usually either an int or a sqldatareader object)
		/// </summary>
        public object ExecuteQuery(string query, bool returnsData)
        {
            // With returnsData true the result is a SqlDataReader that owns its connection and
            // must be closed by the caller. Otherwise the result is the affected row count.
            return CDataSupport.ExecuteQuery(query, returnsData);
        }


		/// <summary>
		/// This will execute a SqlCommand object and return the results
		/// </summary>
        public object ExecuteCommand(SqlCommand command, bool returnsData)
        {
            return CDataSupport.ExecuteQuery(command, returnsData);
        }

		/// <summary>
		/// Gets a data set based on the specified query
		/// </summary>
		public DataSet GetDataSet(string query)
		{
			return CDataSupport.GetDataSet(query);
		}

		/// <summary>
		/// Gets a data set based on the specified query and type
		/// </summary>
		public DataSet GetDataSet(string query, System.Data.CommandType commandType)
        {
            return CDataSupport.GetDataSet(query, commandType);
        }

		/// <summary>
		/// Retrieves the data set based on the specified Sql command
		/// </summary>
		public DataSet GetDataSet(SqlCommand command)
        {
            return CDataSupport.GetDataSet(command);
        }

		/// <summary>
		/// Formats the specified value to be displayed or included within a sql statement
		/// </summary>
		public static string FixValue(object Value, System.Data.DbType DataType)
		{
			// DbTypes not listed below, such as Binary, Object or Time, fall through and return an
			// empty string.
			string retValue = "";

			switch(DataType)
			{
				case System.Data.DbType.Byte:
				case System.Data.DbType.Currency:
				case System.Data.DbType.Decimal:
				case System.Data.DbType.Double:
				case System.Data.DbType.Int16:
				case System.Data.DbType.Int32:
				case System.Data.DbType.Int64:
				case System.Data.DbType.SByte:
				case System.Data.DbType.Single:
				case System.Data.DbType.UInt16:
				case System.Data.DbType.UInt32:
				case System.Data.DbType.UInt64:
				case System.Data.DbType.VarNumeric:
					// Invariant culture keeps a period as the decimal separator, so 1234.5 stays
					// 1234.5 under any locale. Null or DBNull gives the literal NULL.
					retValue = (Value == null || Value == DBNull.Value) ? "NULL" : Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
					break;
				case System.Data.DbType.Boolean:
					if((bool)Value)
						retValue = "1";
					else
						retValue = "0";
					break;
				case System.Data.DbType.AnsiString:
				case System.Data.DbType.String:
				case System.Data.DbType.AnsiStringFixedLength:
				case System.Data.DbType.StringFixedLength:
					// Quotes are doubled before the value is wrapped, so O'Neil becomes 'O''Neil'.
					retValue = "'" + FixString(Value.ToString()) + "'";
					break;
				case System.Data.DbType.Date:
					retValue = "'" + FixDate((DateTime)Value) + "'";
					break;
				case System.Data.DbType.DateTime:
					retValue = "'" + FixDateTime((DateTime)Value) + "'";
					break;
				case System.Data.DbType.Guid:
					Guid oGuid = (Guid)Value;
					// The "D" format gives the 36-character hyphenated form.
					retValue = "'" + oGuid.ToString("D") + "'";
					break;
			}

			return retValue;
		}

		/// <summary>
		/// Fixes any possible SQL errors with single quote characters (') found in the string
		/// </summary>
		public static string FixString(string Input)
		{
			if(Input != null)
				return Input.Replace("'", "''");
			else
				return Input;
		}

		public static string FixDateTime(DateTime Input)
		{
			// The hours use a 12-hour clock, so the AM/PM designator from tt is needed to tell
			// morning from afternoon.
			return Input.ToString("yyyy'-'MM'-'dd hh':'mm':'ss tt", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string FixTime(DateTime Input)
		{
			return Input.ToString("hh':'mm':'ss tt", System.Globalization.CultureInfo.InvariantCulture);
		}

		public static string FixDate(DateTime Input)
		{
			return Input.ToString("yyyy'-'MM'-'dd");
		}

        #region Command Caching

        private static SortedList CommandObjectCache = new SortedList();

        internal static SqlCommand GetCommandObject(string TableName, string Operation)
        {
            string key;
            SqlCommand cmd;

            // An unnamed thread gets a GUID name, giving it its own cache key so it never receives
            // another thread's cached command. A thread name can be set only once, hence the
            // check.
            if(System.Threading.Thread.CurrentThread.Name == null || System.Threading.Thread.CurrentThread.Name == "")
                System.Threading.Thread.CurrentThread.Name = Guid.NewGuid().ToString();

            // Upper-casing makes operation and table matching case-insensitive. The key has the
            // form OPERATION-TABLE-threadname.
            key = Operation.ToUpper() + "-" + TableName.ToUpper() + "-" + 
                System.Threading.Thread.CurrentThread.Name;

            lock(CommandObjectCache)
            {
                if(CommandObjectCache.ContainsKey(key))
                {
                    cmd = (SqlCommand)CommandObjectCache[key];
                    // A cached command comes back with its parameters cleared and the current
                    // command timeout applied, so the caller must add parameters again.
                    cmd.CommandTimeout = CDataSupport.CommandTimeout;
                    cmd.Parameters.Clear();

                    return cmd;
                }
            }

            // A null result means nothing is cached yet for this operation, table and thread.
            return null;
        }

        internal static void AddCommandObject(string TableName, string Operation, SqlCommand cmd)
        {
            string key;

            if(System.Threading.Thread.CurrentThread.Name == null || System.Threading.Thread.CurrentThread.Name == "")
                System.Threading.Thread.CurrentThread.Name = Guid.NewGuid().ToString();

            key = Operation.ToUpper() + "-" + TableName.ToUpper() + "-" + 
                System.Threading.Thread.CurrentThread.Name;

            lock(CommandObjectCache)
            {
                // The first command stored under a key is kept, and later ones for the same key
                // are ignored.
                if(!CommandObjectCache.ContainsKey(key))
                    CommandObjectCache.Add(key, cmd);
            }
        }

        #endregion

        #region Encryption/Decyription

        /// <summary>
        /// Fairly weak algorithm.
        /// </summary>
        public static string EncryptText(string Text, string Password)
		{
			string strEncrypted = "";
			int j;

			// Upper-casing makes the key case-insensitive, and decryption does the same.
			Password = Password.ToUpper();

			if(Password.Length > 0)
			{
				for(int i = 1; i <= Text.Length; i++)
				{
					j = Strings.Asc(Text.Substring(i - 1, 1));
					// Key characters are taken at index i mod key length, starting at index 1 and
					// wrapping. With a three-character key, text positions 1, 2 and 3 use key
					// characters 1, 2 and 0.
					j = j + Password[i % Password.Length];
					// Masking with 255 keeps each output code in the range 0 to 255.
					strEncrypted = strEncrypted + Strings.Chr(j & 255);
				}   
			}
			else
				strEncrypted = Text;

			return strEncrypted;
		}

        /// <summary>
        /// Fairly weak algorithm.
        /// </summary>
		public static string DecryptText(string Text, string Password)
		{
			string strDecrypted = "";
			int j;

			Password = Password.ToUpper();

			if(Password.Length > 0)
			{
				for(int i = 1; i <= Text.Length; i++)
				{
					j = Strings.Asc(Text.Substring(i - 1, 1));
					// Subtracting the same key character and masking with 255 undoes the addition.
					// ((a + k) & 255) - k, masked, gives back a for any a from 0 to 255.
					j = j - Password[i % Password.Length];
					strDecrypted = strDecrypted + Strings.Chr(j & 255);				}   
			}
			else
				strDecrypted = Text;

			return strDecrypted;
		}

        #endregion


        /// <summary>
        /// This is compared case-insensitively with the value returned by dbo.GetDBVersion when the
        /// database is first opened.
        /// </summary>
        public const string DB_SCHEMA_VERSION = "5.1";
        public const string DB_REG_PATH = @"SOFTWARE\SolneLio Corporation\Active Administrator\v5\DB";

        public static SqlConnection OpenNewConnection()
        {
            return CDataSupport.DataConnection.OpenConnection(false);
        }

        /// <summary>
        /// Passing true turns off the connection manager's own retry, as ExecuteQuery does when it
        /// runs its own retry loop.
        /// </summary>
        public static SqlConnection OpenNewConnection(bool suppressConnectionRetry)
        {
            return CDataSupport.DataConnection.OpenConnection(suppressConnectionRetry);
        }

        /// <summary>
        /// This opens a new connection exactly as OpenNewConnection() does.
        /// </summary>
        public static SqlConnection GetExistingConnection()
        {
            return CDataSupport.DataConnection.OpenConnection(false);
        }

    }
}
