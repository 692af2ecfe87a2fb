/*
 * A selectable event entry for report filters, keyed by a locale ID and an action code fixed at
 * construction, with editable text, a display order and a selection flag.
 */
namespace SolneLio.Common.AuditReporting
{
	public class FSAReportQueryEvent : ISelectable
	{
		#region Data Members
		private int localeID = -1;
		private string actionCode = string.Empty;
		private string eventText = string.Empty;
		/// <summary>
		/// Starts at -1, and EventText starts empty, until the caller sets them.
		/// </summary>
		private int displayOrder = -1;
		private bool isSelected = false;
		#endregion
		#region Constructors
		public FSAReportQueryEvent(int theLocaleID, string theActionCode)
		{
			this.localeID = theLocaleID;
			this.actionCode = theActionCode;
		}
		#endregion
		#region Properties
		public int LocaleID
		{
			get{return this.localeID;}
		}
		public string ActionCode
		{
			get{return this.actionCode;}
		}
		public string EventText
		{
			get{return this.eventText;}
			set{this.eventText = value;}
		}
		public int DisplayOrder
		{
			get{return this.displayOrder;}
			set{this.displayOrder = value;}
		}
		public bool IsSelected
		{
			get{return this.isSelected;}
			set{this.isSelected = value;}
		}
		#endregion
	}
}
