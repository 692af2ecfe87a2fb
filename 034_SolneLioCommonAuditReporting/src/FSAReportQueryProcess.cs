/*
 * A selectable process entry for report filters: an ID fixed at construction, an editable name,
 * and an IsSelected flag that starts false.
 */
namespace SolneLio.Common.AuditReporting
{
	public class FSAReportQueryProcess : ISelectable
	{
		private int id = -1;
		private string name = string.Empty;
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
		public bool IsSelected
		{
			get { return this.isSelected; }
			set { this.isSelected = value; }
		}
		
		public FSAReportQueryProcess(int processId)
		{
			this.id = processId;
		}
	}
}
