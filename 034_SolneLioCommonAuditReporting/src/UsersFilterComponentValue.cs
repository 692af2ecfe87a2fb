/*
 * One user or group entry in a user filter: an ID fixed at construction, a SID and name starting
 * empty, and IsUsed and IsGroup flags starting false.
 */
namespace SolneLio.Common.AuditReporting
{
	public class UsersFilterComponentValue
	{
		#region Constructors
		public UsersFilterComponentValue(int userID)
		{
			id = userID;
		}
		#endregion
		#region Implementation
		private bool isUsed = false;
		private bool _isGroup;
		private int id = -1;
		private string sid = string.Empty;
		private string name = string.Empty;
		#endregion
		#region Public fields and properties
		public int ID
		{
			get{return this.id;}
		}
		
		public string SID
		{
			get{return this.sid;}
			set{this.sid = value;}
		}
	
		public string Name
		{
			get{return this.name;}
			set{this.name = value;}
		}
		
		public bool IsUsed
		{
			get{return this.isUsed;}
			set{this.isUsed = value;}
		}

		public bool IsGroup
		{
			get{return this._isGroup;}
			// Setting true also sets IsUsed true; setting false leaves IsUsed as it was.
			set
			{
				this._isGroup=value;
				if(this._isGroup)
				{
					this.IsUsed = true;
				}
			}
		}
		#endregion
	}
}
