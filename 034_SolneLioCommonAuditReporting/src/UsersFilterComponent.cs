/*
 * An abstract user filter built on FilterComponent. It keeps a list of user and group values, an
 * all-users flag, an include/exclude flag and two text fields. Its display text is built from the
 * values, and CopyFrom replaces this instance's settings and values with another's. Subclasses
 * supply CreateCopy.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using log4net;

namespace SolneLio.Common.AuditReporting
{
	public abstract class UsersFilterComponent : FilterComponent
	{
		#region Data Members
        private readonly ILog log = LogManager.GetLogger(typeof(UsersFilterComponent));
		protected List<UsersFilterComponentValue> _values = new List<UsersFilterComponentValue>();
		private bool _allUsed = true;
		protected bool _isInclusive = true;
		private string _groupText = string.Empty;
		private string _sidText = string.Empty;
		#endregion
		#region Abstract methods
		public abstract UsersFilterComponent CreateCopy();
		#endregion
		#region Properties
		public override string Text
		{
			get
			{
				if(this.AllUsed)
				{
					return "[All Users]";
				}
				else
				{
					StringBuilder tempString = new StringBuilder();
					foreach(UsersFilterComponentValue val in this._values)
					{
						// Groups are listed as "Members of name" whether or not IsUsed is set;
						// other values are listed only when IsUsed is set. For example, group G
						// plus used user U give "Members of G, U", or "EXCLUDING Members of G, U"
						// when not inclusive.
						if(val.IsGroup)
						{
							tempString.AppendFormat(", Members of {0}", val.Name);
						}
						else if(val.IsUsed)
						{
							tempString.AppendFormat(", {0}", val.Name);
						}
					}

					// The leading ", " is cut by Substring(2); with nothing listed, AllUsed false
					// still yields "[All Users]".
					if(tempString.ToString().Length > 0)
					{
						if(!this.IsInclusive)
						{
							return new StringBuilder().Append("EXCLUDING ").Append(tempString.ToString().Substring(2)).ToString();
						}
						else
						{
							return tempString.ToString().Substring(2);
						}
					}
					else
					{
						return "[All Users]";
					}
				}
			}
		}

		public List<UsersFilterComponentValue> Values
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

		public string GroupText
		{
			get{return this._groupText;}
			set{this._groupText = value;}
		}

		public string SIDText
		{
			get{return this._sidText;}
			set{this._sidText = value;}
		}
		#endregion
		
		public void CopyFrom(UsersFilterComponent filterComponent)
		{
			this.AllUsed = filterComponent.AllUsed;
			this.IsInclusive = filterComponent.IsInclusive;

			this.DatabaseInstance = filterComponent.DatabaseInstance;
			this.DatabaseServer = filterComponent.DatabaseServer;
			this.AuthenticationMode = filterComponent.AuthenticationMode;
			this.UserID = filterComponent.UserID;
			this.Password = filterComponent.Password;
			this.DataText = filterComponent.DataText;
			this.GroupText = filterComponent.GroupText;
			this.LastError = filterComponent.LastError;
			
			// Values are cleared, and each source value is rebuilt as a new object, so no value
			// instances are shared.
			this.Values.Clear();
			foreach(UsersFilterComponentValue filterComponentValue in filterComponent.Values)
			{
				UsersFilterComponentValue filterComponentValueCopy = new UsersFilterComponentValue(filterComponentValue.ID);
				filterComponentValueCopy.IsUsed = filterComponentValue.IsUsed;
				filterComponentValueCopy.Name = filterComponentValue.Name;
				filterComponentValueCopy.SID = filterComponentValue.SID;
				// IsGroup is set after IsUsed, and setting it true forces IsUsed true, so a copied
				// group always ends up used.
				filterComponentValueCopy.IsGroup = filterComponentValue.IsGroup;
				this.Values.Add(filterComponentValueCopy);
			}
		}
	}
}
