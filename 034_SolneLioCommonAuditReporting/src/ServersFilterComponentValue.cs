/*
 * One server entry in a server filter: an ID fixed at construction, a cluster ID (default -1), a
 * name, a domain and an IsUsed flag starting false. ServersFilterComponent.Text lists only entries
 * with IsUsed set.
 */
namespace SolneLio.Common.AuditReporting
{
	public class ServersFilterComponentValue
	{
        #region Constructors
        public ServersFilterComponentValue(int serverID)
		{
			id = serverID;
		}

		#endregion
		#region Implementation
		private bool isUsed = false;
		private int id = -1;
        private int _clusterId = -1;
		private string name = string.Empty;
		private string domain = string.Empty;
		#endregion
		#region Public fields and properties
		public int ID
		{
			get{return this.id;}
		}
		public int ClusterID
		{
		    get { return this._clusterId; }
            set { this._clusterId = value; }
		}
		public string Name
		{
			get{return this.name;}
			set{this.name = value;}
		}
		
		public string Domain
		{
			get{return this.domain;}
			set{this.domain = value;}
		}
		
		public bool IsUsed
		{
			get{return this.isUsed;}
			set{this.isUsed = value;}
		}
		#endregion
	}
}
