/*
 * Keeps a list of process entries and renders the used ones as text. AllUsed overrides the list,
 * and IsInclusive adds an "EXCLUDING" prefix. CopyFrom rebuilds this list from another filter so
 * that the two share no entries.
 */
using System.Text;
using System.Collections.Generic;

namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Used to build a SQL database where clause based on process IDs.
	/// </summary>
	public abstract class ProcessesFilterComponent : FilterComponent
	{
        #region Protected Variables
        protected List<ProcessesFilterComponentValue> _values = new List<ProcessesFilterComponentValue>();
        private bool _allUsed = true;
        /// <summary>
        /// Protected, so subclasses can set the inclusive flag directly without the property.
        /// </summary>
        protected bool _isInclusive = true;
        #endregion

		#region Public Methods
		/// <summary>
		/// Creates a copy of the current ProcessesFilterComponent.
		/// </summary>
		/// <returns></returns>
		public abstract ProcessesFilterComponent CreateCopy();
		#endregion

		#region Public Properties

		public override string Text { 
			get{
                if (this.AllUsed)
				{
					return "[All Processes]";
				}
				else
				{
					StringBuilder text = new StringBuilder();
					// Example: used entries p1 and p3 build ", p1, p3", which Substring(2) turns
					// into "p1, p3".
					foreach(ProcessesFilterComponentValue value in this._values)
					{
						if(value.IsUsed)
						{
                            text.Append(", ");
							text.Append(value.ProcessName);
						}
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
						// AllUsed is false but no entry is used, so the text still reports all
						// processes.
						return "[All Processes]";
					}
				}
			}
		}
		
		public List<ProcessesFilterComponentValue> Values 
		{
			get{ return _values; }
		}
		
        public bool AllUsed
        {
            get { return _allUsed; }
            set { _allUsed = value; }
        }
		
		public bool IsInclusive 
		{ 
			get{ return _isInclusive; } 
			set{ _isInclusive = value;}
		}
		
        #endregion

        #region Public Methods
        public void CopyFrom(ProcessesFilterComponent filterComponent)
        {
            this.AllUsed = filterComponent.AllUsed;
            this.IsInclusive = filterComponent.IsInclusive;
            this.DatabaseInstance = filterComponent.DatabaseInstance;
            this.DatabaseServer = filterComponent.DatabaseServer;
            this.AuthenticationMode = filterComponent.AuthenticationMode;
            this.UserID = filterComponent.UserID;
            this.Password = filterComponent.Password;
            this.DataText = filterComponent.DataText;
            this.LastError = filterComponent.LastError;

            this.Values.Clear();
            foreach(ProcessesFilterComponentValue source in filterComponent.Values)
            {
                // ID is read-only, so it has to go through the constructor. Only IsUsed and
                // ProcessName are set afterwards.
                ProcessesFilterComponentValue newFilterComponentValue = new ProcessesFilterComponentValue(source.ID);
                    newFilterComponentValue.IsUsed = source.IsUsed;
                    newFilterComponentValue.ProcessName = source.ProcessName;
    
                this.Values.Add(newFilterComponentValue);
            }
        }	
        #endregion
    }
}
