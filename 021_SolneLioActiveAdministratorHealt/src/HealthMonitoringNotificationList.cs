/*
 * Stores a named list of recipient strings; ToString yields the name.
 */
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
	public class HealthMonitoringNotificationList
	{
		private string _name;
		private List<string> _notify;

		public HealthMonitoringNotificationList(string name)
		{
			_name = name;
			_notify = new List<string>();
		}

		public void Add(string recipient)
		{
			_notify.Add(recipient);
		}

		public string Name
		{
			get { return _name; }
		}

		public List<string> Recipients
		{
			// Returns the internal list itself, so changes made through it alter this object.
			get { return _notify; }
		}

		public override string ToString()
		{
			return _name;
		}
	}
}
