using System;
using System.Data;
using System.Collections.Generic;
using log4net;

namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Abstract FilterComponent class represents a clause in a SQL query.
	/// Used to build a database clause to be used in a where statement of a SQL query.
	/// </summary>
	public abstract class FilterComponent
	{
		#region Private Variables

		//Set up connection parameters
		protected const string  WIN_CONNECTION_FORMAT_STRING = "Server={0};Database={1};Integrated Security=SSPI;Asynchronous Processing=true";
		/// <summary>
		/// {0} is the server, {1} the database, and for SQL logins {2} and {3} are the user and
		/// password. Asynchronous Processing lets the SqlClient connection run asynchronous
		/// commands.
		/// </summary>
		protected const string  SQL_CONNECTION_FORMAT_STRING = "Server={0};Database={1};User Id={2};Password={3};Asynchronous Processing=true";

        private string _databaseServer = string.Empty;
        private string _databaseInstance = string.Empty;
		private ReportSqlAuthenticationModeType _authenticationMode;
		private string _userID = string.Empty;
		private string _password = string.Empty;
		/// <summary>
		/// 15 seconds, the same default as ReportDatabaseSettings.Timeout.
		/// </summary>
		private int _timeout = 15;
		private string _lastError = string.Empty;
        private string _dataText = string.Empty;
        private List<IDbDataParameter> _filterTextParameters = new List<IDbDataParameter>();
		#endregion

        #region Abstract Methods

        /// <summary>
		/// Abstract method to retrieve all filter information from the SQL server.
		/// </summary>
		public abstract void Retrieve();

		/// <summary>
		/// Abstract method to stores all the filter text to database string.
		/// Called before the query is executed (i.e. database calls using a report is made)
		/// </summary>
		public abstract void Update();

		/// <summary>
		/// Resets any information within the filter component.
		/// </summary>
		public abstract void Reset();

		public abstract string Text { get; }

		#endregion

		#region Public Properties

        public string DatabaseServer {
            get{ return _databaseServer; }
            set{ _databaseServer = value;}
        }
        public string DatabaseInstance {
            get{ return _databaseInstance; }
            set{ _databaseInstance = value;}
        }
		
        public ReportSqlAuthenticationModeType AuthenticationMode {
			get{ return _authenticationMode; }
			set{ _authenticationMode = value;}
		}
		public string UserID {
			get{ return _userID; }
			set{ _userID = value;}
		}
		public string Password {
			get{ return _password; }
			set{ _password = value;}
		}
		public int Timeout {
			get{ return _timeout; }
			set{ _timeout = value;}
		}
		public string  LastError {
			get{ return _lastError; }
			set{ _lastError = value;}
		}
		/// <summary>
		/// Relies on LastError never being null. It starts empty, and assigning null would make
		/// this property throw.
		/// </summary>
		public bool  HasError { get{ return (!(_lastError.Equals(string.Empty))); } }		
        public string  DataText {
			get{ return _dataText; }
			set{ _dataText = value;}
		}

        /// <summary>
        /// Rebuilt by the subclass on every read, not cached.
        /// </summary>
        public string FilterText { get { return GetFilterText(); } }

        /// <summary>
        /// Parameters accumulate across calls until ClearParameters runs. A subclass rebuilding its
        /// filter text should clear first to avoid duplicate parameters.
        /// </summary>
        public IEnumerable<IDbDataParameter> FilterTextParameters { get { return _filterTextParameters; } }

        #endregion

        #region Protected Methods

        protected abstract string GetFilterText();
        protected void AddParameter(IDbDataParameter parameter)
        {
            _filterTextParameters.Add(parameter);
        }
        protected void ClearParameters()
        {
            _filterTextParameters.Clear();
        }

        #endregion
    }
}
