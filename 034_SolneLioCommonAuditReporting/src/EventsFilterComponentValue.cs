/*
 * One selectable event in an events filter. Locale and action code are fixed at construction,
 * while the text, order and used flag stay settable. IsUsed starts false, so a new entry is left
 * out of the filter's text until it is marked used.
 */
namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Summary description for EventsFilterComponentValue.
	/// </summary>
	public class EventsFilterComponentValue
	{
	
		#region Private Variables

        private bool _isUsed = false;
        private int localeID = -1;
        private string actionCode = string.Empty;
        private string eventText = string.Empty;
        private int displayOrder = -1;

		#endregion

		#region Constructors
		
		public EventsFilterComponentValue(int theLocaleID, string theActionCode)	
		{
			localeID = theLocaleID;
			actionCode = theActionCode;
		}

		#endregion

		#region Public Properties

		public int LocaleID 
		{
			get{ return localeID; }
		}
		public string ActionCode 
		{
			get{ return actionCode; }
		}
		public string EventText 
		{
			get{ return eventText; }
			set{ eventText = value;}
		}
		public int DisplayOrder 
		{
			get{ return displayOrder; }
			set{ displayOrder = value;}
		}
		public bool IsUsed 
		{
			get{ return _isUsed;}
			set{_isUsed = value;}
		}

		#endregion

	}
}
