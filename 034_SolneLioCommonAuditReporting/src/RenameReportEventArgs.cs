/*
 * Event data for a rename: the report's old and new names.
 */
namespace SolneLio.Common.AuditReporting
{
	public class RenameReportEventArgs : System.EventArgs
	{
		public string OldName;
		public string NewName;

	}
}
