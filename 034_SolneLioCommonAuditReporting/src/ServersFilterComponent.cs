/*
 * An abstract server filter built on FilterComponent. It keeps a list of server values, an
 * all-servers flag and an include/exclude flag, and renders them as display text. CopyFrom copies
 * another instance's settings and values into this one. Subclasses supply CreateCopy.
 */
using System.Text;
using System.Collections.Generic;

namespace SolneLio.Common.AuditReporting
{
	public abstract class ServersFilterComponent : FilterComponent
	{
		#region Public Methods
		public abstract ServersFilterComponent CreateCopy();
		#endregion
		#region Implementation
		protected List<ServersFilterComponentValue> _values = new List<ServersFilterComponentValue>();
		private bool _allUsed = true;
		protected bool _isInclusive = true;
		#endregion
		#region Public fields and properties
		public override string Text
		{
			get
			{
				// AllUsed takes precedence over the list: any values present are ignored while it
				// is true.
				if(this.AllUsed)
				{
					return "[All Servers]";
				}
				
				StringBuilder tempString = new StringBuilder();
				foreach(ServersFilterComponentValue val in this._values)
				{
					if(val.IsUsed)
					{
						// Each used value gets a ", " prefix, which Substring(2) strips from the
						// front later. For example, used values A and C give ", A, C" and then "A,
						// C", or "EXCLUDING A, C" when not inclusive.
						tempString.Append(", ");
						tempString.Append(val.Name);
					}
				}

				if(tempString.ToString().Length > 0)
				{
					if(_isInclusive)
					{
						return tempString.ToString().Substring(2);
					}
					else
					{
						return "EXCLUDING "+tempString.ToString().Substring(2);
					}
				}
				else
				{
					// With AllUsed false but no value marked used, the text still reads "[All
					// Servers]".
					return "[All Servers]";
				}
			}
		}
		
		public void CopyFrom(ServersFilterComponent filterComponent)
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

			// Existing values are cleared first, and each source value is rebuilt as a new object,
			// so the two components share no value instances.
			this.Values.Clear();
			foreach(ServersFilterComponentValue filterComponentValue in filterComponent.Values)
			{
				ServersFilterComponentValue filterComponentValueCopy = new ServersFilterComponentValue(filterComponentValue.ID);
				filterComponentValueCopy.Domain = filterComponentValue.Domain;
				filterComponentValueCopy.IsUsed = filterComponentValue.IsUsed;
				filterComponentValueCopy.Name = filterComponentValue.Name;
				filterComponentValueCopy.ClusterID = filterComponentValue.ClusterID;
				this.Values.Add(filterComponentValueCopy);
			}
		}
		
		public List<ServersFilterComponentValue> Values
		{
			get{return this._values;}
		}
	
		public bool AllUsed
		{
			get{return this._allUsed;}
			set{this._allUsed = value;}
		}
		
		public bool IsInclusive
		{
			get{return this._isInclusive;}
			set{this._isInclusive = value;}
		}
		#endregion
	}
}
