/*
 * A selectable user entry for report filters: an ID fixed at construction, an editable SID and
 * name (both starting empty), and IsSelected starting false.
 */
namespace SolneLio.Common.AuditReporting
{
	public class FSAReportQueryUser : ISelectable
	{
		private int id = -1;
		private string sid = string.Empty;
		private string name = string.Empty;
		private bool isSelected = false;

		public int ID
		{
			get { return this.id; }
		}
		public string SID
		{
			get { return this.sid; }
			set { this.sid = value; }
		}
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}
		public bool IsSelected
		{
			get { return this.isSelected; }
			set { this.isSelected = value; }
		}

		public FSAReportQueryUser(int userID)
		{
			this.id = userID;
		}
	}
}
