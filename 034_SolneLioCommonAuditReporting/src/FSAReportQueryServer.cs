/*
 * A selectable server entry for report filters: an ID fixed at construction, an editable name and
 * domain, and IsSelected starting false.
 */
namespace SolneLio.Common.AuditReporting
{
	public class FSAReportQueryServer : ISelectable
	{
		/// <summary>
		/// The only constructor overwrites this -1, so ID always holds the serverID that was passed
		/// in.
		/// </summary>
		private int id = -1;
		private string name = string.Empty;
		private string domain = string.Empty;
		private bool isSelected = false;

		public int ID
		{
			get { return this.id; }
		}
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}
		public string Domain
		{
			get { return this.domain; }
			set { this.domain = value; }
		}
		public bool IsSelected
		{
			get { return this.isSelected; }
			set { this.isSelected = value; }
		}
		
		public FSAReportQueryServer(int serverID)
		{
			this.id = serverID;
		}
	}
}
