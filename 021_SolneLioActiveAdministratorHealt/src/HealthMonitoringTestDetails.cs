/*
 * Builds an HTML text report for a test: a header from the test description and a body with one
 * line per task result. Error lines add a link to exception.htm in the current working directory.
 */
using System;
using System.Text;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
	public class HealthMonitoringTestDetails
	{
		private string _header1;
		private string _header2;
		private StringBuilder _body;

		public HealthMonitoringTestDetails(string header1)
		{
			_header1 = header1;
			_body = new StringBuilder();
		}

		public string Header1
		{
			get { return _header1; }
		}

		public string Header2
		{
			get { return _header2; }
		}

		public string Body
		{
			get { return _body.ToString(); }
		}

		public void AppendTaskResults(HealthMonitoringTask task)
		{
			// Reads task.Results, so the task must have run Execute first; otherwise Results is
			// null.
			if (task.Results.ResultEventType == SolneLio.Active_Administrator.Common.EventType.Error)
			{
				string hyperLink = "<A href=\"" + Environment.CurrentDirectory + "\\exception.htm\"> (view details) </A>";
				_body.AppendLine(task.Name + " " + task.Target + ": " + task.Results.ResultEventType.ToString() + hyperLink + "<br>");
			} else
				_body.AppendLine(task.Name + " " + task.Target + ": " + task.Results.ResultEventType.ToString() + "<br>");
		}
	}
}
