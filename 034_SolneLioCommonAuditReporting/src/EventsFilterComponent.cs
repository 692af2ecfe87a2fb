/*
 * Keeps a list of event entries, each marked used or unused, and renders the selection as readable
 * text. An AllUsed flag overrides the list, and IsInclusive chooses between a plain list and an
 * "EXCLUDING" list. CopyFrom rebuilds the target's list from the source's entries, so subclasses
 * can produce independent copies.
 */
using System;
using System.Text;
using System.Collections.Generic;

namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Used to build a SQL database where clause based on Event Type.
	/// </summary>
	public abstract class EventsFilterComponent : FilterComponent
	{
		#region Protected Variables

        protected int _localeID = -1; 
        protected List<EventsFilterComponentValue> _values = new List<EventsFilterComponentValue>();
        /// <summary>
        /// Starts true, so a new filter reads "[All Events]" whatever its values hold.
        /// </summary>
        private bool _allUsed = true;
        protected bool _isInclusive = true;

		#endregion
		
		#region Public Methods

		/// <summary>
		/// Creates a copy of the current EventsFilterComponent.
		/// </summary>
		/// <returns></returns>
		public abstract EventsFilterComponent CreateCopy();
		#endregion

		#region Public Properties

		public override string  Text 
		{ 
            get
            {
                // While AllUsed is true the value list is not consulted at all.
                if(this.AllUsed)
                {
                    return "[All Events]";
                }
                else{
                    StringBuilder text = new StringBuilder();
                    foreach(EventsFilterComponentValue value in this._values)
                    {
                        if(value.IsUsed)
                        {
                            // Each used entry is prefixed with ", ", and Substring(2) strips the
                            // first separator. Example: A used, B unused, C used builds ", A, C"
                            // and returns "A, C", or "EXCLUDING A, C" when the filter is not
                            // inclusive.
                            text.Append(", ");
                            text.Append(value.EventText);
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
                        // When AllUsed is false but no entry is used, the text still says all
                        // events and IsInclusive is ignored.
                        return "[All Events]";
                    }
                }
            }
		}
		public int LocaleID 
		{
			get{ return _localeID; }
			set{ _localeID = value;}
		}

		/// <summary>
		/// There is no setter, so callers change the returned list in place; CopyFrom clears and
		/// refills it for the same reason.
		/// </summary>
		public List<EventsFilterComponentValue> Values 
		{
			get{ return _values; }
		}
		
		public bool AllUsed { 
			get{ return _allUsed; } 
			set{ _allUsed = value;}
		}
		
		public bool IsInclusive 
		{ 
			get{ return _isInclusive; } 
			set{ _isInclusive = value;}
		}
        #endregion
        
        #region Public Methods
        
        public void CopyFrom(EventsFilterComponent eventsFilter)
		{
            this.AllUsed = eventsFilter.AllUsed;
            this.IsInclusive = eventsFilter.IsInclusive;
            this.DatabaseInstance = eventsFilter.DatabaseInstance;
            this.DatabaseServer = eventsFilter.DatabaseServer;
            this.AuthenticationMode = eventsFilter.AuthenticationMode;
            this.UserID = eventsFilter.UserID;
            this.Password = eventsFilter.Password;
            this.DataText = eventsFilter.DataText;
            this.LastError = eventsFilter.LastError;

            // New value objects are built so that the two filters share no entries; changing
            // IsUsed on one afterwards leaves the other unchanged. LocaleID and ActionCode go
            // through the constructor because they have no setters.
            this.Values.Clear();
            foreach(EventsFilterComponentValue source in eventsFilter.Values)
            {					
                EventsFilterComponentValue newVlue = new EventsFilterComponentValue(source.LocaleID, source.ActionCode);
                    newVlue.DisplayOrder = source.DisplayOrder;
                    newVlue.EventText = source.EventText;
                    newVlue.IsUsed = source.IsUsed;
    
                this.Values.Add(newVlue);
            }
		}
		#endregion
    }
}
