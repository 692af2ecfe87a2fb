/*
 * Describes a path filter and loads the data it needs. Retrieve builds a servers component through
 * the subclass factory, gives it this filter's connection settings and fills parallel Servers and
 * Domains arrays from its values. Retrieve then parses DataText into path entries, where a leading
 * '*' marks an exclusion. Text renders those entries, and CopyFrom duplicates them into another
 * instance.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Summary description for PathsFilterComponent.
	/// </summary>
	public abstract class PathsFilterComponent : FilterComponent
	{
        #region Private Variables
        /// <summary>
        /// Holds the servers component built by the most recent Retrieve, and is null before the
        /// first call.
        /// </summary>
        ServersFilterComponent fcServers;
        private bool _allUsed = true;
        private bool _isInclusive = true;
        private List<PathsFilterComponentValue> _values = new List<PathsFilterComponentValue>();

        /// <summary>
        /// Parallel arrays: index i of Servers and index i of Domains describe the same server.
        /// </summary>
        private string[] _servers;
        private string[] _domains;

        /// <summary>
        /// Retrieve calls this on every run, so each retrieval works with a freshly created servers
        /// component.
        /// </summary>
        protected abstract ServersFilterComponent CreateServersFilterItem ();

        #endregion
        #region Public Methods

        public PathsFilterComponent() : base(){}
		
		/// <summary>
		/// Creates a copy of the current FilterPathComponent.
		/// </summary>
		/// <returns></returns>
		public abstract PathsFilterComponent CreateCopy();

		#endregion

		#region Public Properties

		public override string Text { 
			get{
				if(AllUsed)
				{
                    return "[All Paths]";
				}
				else
				{
					StringBuilder text = new StringBuilder();
					foreach(PathsFilterComponentValue value in this._values)
					{
                        // IsUsed is not checked here, so every entry in _values is listed.
                        // Separators are stripped by Substring(2) as in the other filters.
                        text.Append(", ");
						text.Append(value.Path);
					}
					if(text.ToString().Length > 0)
					{
						if(this._isInclusive)
						{
							return text.ToString().Substring(2);
						}
						else
						{
							return "EXCLUDING " + text.ToString().Substring(2);
						}
                        
					}
					else
					{
						return "[All Paths]";
					}
				}
			}
		}
        //************************** RETRIEVE FROM DB ******************//
        public override void  Retrieve () {
            
                //First go get the servers from the db.
            fcServers = CreateServersFilterItem();
            // Connection settings are copied before fcServers.Retrieve because the servers
            // component reads from the same database.
            fcServers.DatabaseServer = DatabaseServer;
            fcServers.DatabaseInstance = DatabaseInstance;
            fcServers.AuthenticationMode = AuthenticationMode;
            fcServers.UserID = UserID;
            fcServers.Password = Password;
            
            fcServers.Retrieve();
            // The arrays are sized from the retrieved count, so each server's name and domain land
            // at the same index.
            int itemCount = fcServers.Values.Count;

            string[] servers = new string[itemCount];
            string[] domains = new string[itemCount];

            int i = 0;

            
            foreach (ServersFilterComponentValue sValue in fcServers.Values) 
            {
                servers[i] = sValue.Name;
                domains[i] = sValue.Domain;
                i++;
            }

            Servers= servers;
            Domains= domains;
            string path;
            PathsFilterComponentValue fcValue;
            
            #region If this filter component currently filters by paths, build the associated values	
            // Example: "C:\a|*D:\b||" splits into "C:\a", "*D:\b", "" and "". The blank pieces are
            // skipped, "D:\b" loses its star and makes the whole filter exclusive, and Text
            // becomes "EXCLUDING C:\a, D:\b". Retrieve only ever sets AllUsed and _isInclusive to
            // false; otherwise their earlier values remain.
            if(DataText  != null)
			{
				_values.Clear();
				string[] s = DataText.Split('|');
				foreach(string p in s)
				{
					//Weed out any blank values that should never be there
					if(p.Trim().Length != 0)
					{
						// The Trim check above guarantees at least one non-space character, so
						// path[0] exists. The stored path keeps any surrounding whitespace.
						path = p;
						//If we have an * as the first char, then we have a NOT path
						if(path[0] == '*')
						{
							path = path.Substring(1);
							this._isInclusive = false;
						}
						
						// New entries keep IsUsed false, and Text does not consult it.
						fcValue = new PathsFilterComponentValue();
						fcValue.Path = path;
                        this.AllUsed = false;

						_values.Add(fcValue);
					}
				}	
			}
            #endregion	
        }

		public bool AllUsed 
		{ 
			get{ return _allUsed; } 
			set{ _allUsed = value;}
		}
		
		public bool IsInclusive 
		{ 
			get{ return _isInclusive; } 
			set{ _isInclusive = value;}
		}
		
		public List<PathsFilterComponentValue> Values 
		{
			get{ return _values; }
		}

		#endregion

        #region Public Methods
        /// <summary>
        /// Values are rebuilt as new objects, but Servers and Domains are assigned by reference, so
        /// both filters share the same arrays. The servers component itself is not copied.
        /// </summary>
        public void CopyFrom(PathsFilterComponent filterComponent)
        {
            this.AllUsed = filterComponent.AllUsed;
            this.IsInclusive = filterComponent.IsInclusive;
            this.DatabaseInstance = filterComponent.DatabaseInstance;
            this.DatabaseServer = filterComponent.DatabaseServer;
            this.AuthenticationMode = filterComponent.AuthenticationMode;
            this.UserID = filterComponent.UserID;
            this.Password = filterComponent.Password;
            this.DataText = filterComponent.DataText;

            this.Servers = filterComponent.Servers;
            this.Domains = filterComponent.Domains;

            this.LastError = filterComponent.LastError;

            this.Values.Clear();
            foreach (PathsFilterComponentValue source in filterComponent.Values)
            {
                PathsFilterComponentValue newFilterComponentValue = new PathsFilterComponentValue();
                newFilterComponentValue.IsUsed = source.IsUsed;
                newFilterComponentValue.Path = source.Path;
                this.Values.Add(newFilterComponentValue);
            }
        }
        #endregion
        #region Getters/Setters
        public string[] Servers
        {
            get { return _servers; }
            set { _servers = value; }
        }

        public string[] Domains
        {
            get { return _domains; }
            set { _domains = value; }
        }

        #endregion

    }
}
