using System;

namespace SolneLio.ActiveAdministrator.AAHelper
{
	public partial class CWGPEventComputerNode
	{
		/// <summary>
		/// A Group Policy event read from a computer of an OU.
		/// </summary>
		public partial class CWOUEvent
		{
			public string _typeDescription;
			public string _source;
			public string _user;
			public string _computer;
			public string _eventMessage;
			public DateTime _dateTime;
			public int _event;
		}
	}
}
