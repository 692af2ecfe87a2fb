using System;
using System.Data.SqlClient;
using System.Globalization;
using log4net;

namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// A report class is a simple grouping container for a ReportFilter, and schedule
	/// which correspond to a specfic report in the database.
	/// </summary>
	public abstract class Report
	{
		#region Private Variables

		/// <summary>
		/// -1 stands until the constructor assigns the real id, and ID has no setter.
		/// </summary>
		private long _id = -1;
		private string _name = string.Empty;
		private string _databaseServer = string.Empty;
		private string _databaseInstance = string.Empty;
		private ReportSchedule _schedule = null;
		private ReportSqlAuthenticationModeType _authenticationMode;
		/// <summary>
		/// The constructors never set UserName, Password or Timeout. They stay null, null and 0,
		/// and the filter components keep their own values until the setters are called.
		/// </summary>
		private string _userName;
		private string _password;
		private int _timeout;
        private ReportFilter _reportFilter;
        private SortedColumnCollection _sortedColumns = new SortedColumnCollection();
		
		#endregion

		/// <summary>
		/// Creates a new report with default database connection parameters
		/// </summary>
		/// <param name="reportFilter">The report filter to use for generating this report.</param>
		/// <param name="id">The id of this report.</param>
		public Report(ReportFilter reportFilter, long id)
            : this(reportFilter, id, string.Empty, string.Empty, string.Empty)
		{
		}

		/// <summary>
		/// Creates a new report with the specified database connection parameters.
		/// Windows authentication will be used to connect to the database.
		/// </summary>
		/// <param name="reportFilter">The report filter to use for generating this report.</param>
		/// <param name="id">The id of this report.</param>
		/// <param name="name">The name of this report.</param>
		/// <param name="server">The database server to connect to.</param>
		/// <param name="database">The database to connect to.</param>
		public Report(ReportFilter reportFilter, long id, string name, string server, string database)
            : this(reportFilter, id, name, server, database, ReportSqlAuthenticationModeType.Windows)
		{
		}
		
		/// <summary>
		/// Creates a new report with specified database connection parameters.
		/// </summary>
		/// <param name="reportFilter">The report filter to use for generating this report.</param>
		/// <param name="id">The id of this report.</param>
		/// <param name="name">The name of this report.</param>
		/// <param name="server">The database server to connect to.</param>
		/// <param name="database">The database to connect to.</param>
		/// <param name="authenticationMode">Indicates if SQL server authentication or Windows authentication should be used for database credentials.</param>
        public Report(ReportFilter reportFilter, long id, string name, string server, string database, ReportSqlAuthenticationModeType authenticationMode)
		{
			// The filter must be assigned before the setters below run, because each setter loops
			// over FilterComponents. A null reportFilter makes the constructor throw.
			_id = id;
			_reportFilter = reportFilter;
			// Raises NameChanged, but no handler can be attached yet during construction.
			this.Name = name;
			this.DatabaseServer = server;
			this.DatabaseInstance = database;
			this.AuthenticationMode = authenticationMode;
		}

		#region Abstract Methdos

		public abstract bool CreateSchedule(ReportSchedule newSchedule, string appPath);
		
		public abstract void DeleteSchedule();

		public abstract void UpdateSchedule(ReportSchedule tempSchedule, string appPath);
		
		public abstract void UpdateDatabaseSettings(ReportDatabaseSettings newSettings, CultureInfo currentCulture);

		#endregion
		#region Public Events

		/// <summary>
		/// This event is triggered when the Name properly on the report object
		/// has been changed.
		/// </summary>
		public event System.Action<Report> NameChanged;
	    			
		/// <summary>
		/// This event is triggered when the Username property on the report object
		/// has been changed.
		/// </summary>
		public event System.Action<Report> UsernameChanged;
		
		/// <summary>
		/// This event is triggered when the Password property on the report object
		/// has been changed.
		/// </summary>
		public event System.Action<Report> PasswordChanged;
		
		/// <summary>
		/// This event is triggered when the Timeout property on the report object
		/// has been changed.
		/// </summary>
		public event System.Action<Report> TimeoutChanged;
		
		/// <summary>
		/// This event is triggered when the AuthenticationMode property on the report object
		/// has been changed.
		/// </summary>
		public event System.Action<Report> AuthenticationModeChanged;

		#endregion

		#region Public Properties

        /// <summary>
        /// The id of the report in the database.
        /// </summary>
        public long ID 
		{
			get{ return _id; }
		}

        /// <summary>
        /// The user given name of the report to be used in the user interface.
        /// </summary>
        public string Name 
		{
			get{ return _name; }
			// NameChanged fires on every assignment, even when the value is the same.
			set 
			{ 
				_name = value;
                OnNameChanged();
			}
		}

        protected void OnNameChanged()
        {
            // Copying to a local first means a handler unsubscribing between the null check and
            // the call cannot cause a null invocation.
            Action<Report> handler = NameChanged;
            if (handler != null)
            {
                handler(this);
            }
        }


        /// <summary>
		/// The schedule for this report.  If null, the report
		/// does not have a schedule.
		/// </summary>
		public ReportSchedule Schedule 
		{
			// Null means the report has no schedule.
			get{ return _schedule; }
			set{ _schedule = value;}
		}

        /// <summary>
        /// The database server that will be used when this report runs.
        /// </summary>
        public string DatabaseServer 
		{
			get{ return _databaseServer; }
			set 
			{ 
				_databaseServer = value;
				// Pushes the value into every component currently in the filter. Components added
				// to the filter later do not receive it.
				foreach( FilterComponent fc in this.FilterComponents)
				{
					fc.DatabaseServer = _databaseServer;
				}
			}
		}
		
		/// <summary>
		/// The database to connect to when running this report.
		/// </summary>
		public string DatabaseInstance 
		{
            get { return _databaseInstance; }
			// Like DatabaseServer, this raises no change event.
			set 
			{ 
				_databaseInstance = value;
				foreach( FilterComponent fc in this.FilterComponents)
				{
					fc.DatabaseInstance = _databaseInstance;
				}
			}
		}
		
		/// <summary>
		/// The type of authentication to use to connect to the database.
		/// This can be Windows authentication or SQL server authentication.
		/// </summary>
		public ReportSqlAuthenticationModeType AuthenticationMode 
		{
			get{ return _authenticationMode; }
			set 
			{ 
				_authenticationMode = value;
				// Components are updated before the event fires, so handlers see them already in
				// step.
				foreach( FilterComponent fc in this.FilterComponents)
				{
					fc.AuthenticationMode = _authenticationMode;
				}
                OnAuthenticationModeChanged();
			}
		}
		
		/// <summary>
		/// Used when connecting to database using sql authentication
		/// This is the username of the account with which to connect to the database.
		/// </summary>
		public string UserName 
		{
			get{ return _userName; }
			set 
			{ 
				_userName = value;
				// Report.UserName maps to FilterComponent.UserID.
				foreach( FilterComponent fc in this.FilterComponents)
				{
					fc.UserID = _userName;
				}
                OnUsernameChanged();
			}
		}
		
		/// <summary>
		/// Used when connecting to database using sql authentication.  This is the
		/// password of the account with which to connect to the database.
		/// </summary>
		public string Password 
		{
			get{ return _password; }
			set 
			{ 
				_password = value;
				// The plain value is copied into every component, and encryption is not applied
				// here.
				foreach(FilterComponent fc in this.FilterComponents)
				{
					fc.Password = _password;
				}
                OnPasswordChanged();
			}
		}
		
		/// <summary>
		/// The timeout in seconds for the database call to complete.
		/// </summary>
		public int Timeout 
		{
			get{ return _timeout; }
			// Seconds, per the summary. This value overrides each component's default of 15.
			set 
			{ 
				_timeout = value;
				foreach( FilterComponent fc in this.FilterComponents)
				{
					fc.Timeout = _timeout;
				}
                OnTimeoutChanged();
			}
		}

        /// <summary>
        /// Virtual so that subclasses can react to credential or timeout changes. The name and
        /// authentication handlers are not virtual.
        /// </summary>
        protected virtual void OnUsernameChanged()
        {
            Action<Report> handler = UsernameChanged;
            if (handler != null)
            {
                handler(this);
            }
        }

        protected virtual void OnPasswordChanged()
        {
            Action<Report> handler = PasswordChanged;
            if (handler != null)
            {
                handler(this);
            }
        }

        protected virtual void OnTimeoutChanged()
        {
            Action<Report> handler = TimeoutChanged;
            if (handler != null)
            {
                handler(this);
            }
        }

        protected void OnAuthenticationModeChanged()
        {
            Action<Report> handler = AuthenticationModeChanged;
            if (handler != null)
            {
                handler(this);
            }
        }


        /// <summary>
        /// Gets the FilterComponents that comprise this report.
        /// </summary>
        public ReportFilter FilterComponents 
        {
            get{ return _reportFilter;}
        }

        /// <summary>
        /// Gets the columns to be sorted in the report.
        /// </summary>
        public SortedColumnCollection SortedColumns
        {
            get { return _sortedColumns; }
        }

		#endregion

	}
}
