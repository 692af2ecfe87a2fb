/*
 * Defines the schedule frequencies and a plain IReportSchedule holder. The holder keeps an ID
 * fixed at construction, a description, an email address list filled in place, a subject, a
 * frequency, a start time, a send-zero-results flag and account credentials. Nothing is validated
 * or raised as an event; each setter just stores its value.
 */
using System.Collections.Generic;

namespace SolneLio.Common.AuditReporting
{
	public enum FSAReportQueryScheduleFrequencyType
	{
		/// <summary>
		/// Default numbering, from Hourly = 0 through Monthly = 3.
		/// </summary>
		Hourly,
		Daily,
		Weekly,
		Monthly
	}

	public class FSAReportQuerySchedule : IReportSchedule
	{
		private string id = string.Empty;
		private string description = string.Empty;
		private List<string> emailAddresses = new List<string>();
		private string subject = string.Empty;
		/// <summary>
		/// Defaults to Daily; StartTime defaults to the local time at construction.
		/// </summary>
		private FSAReportQueryScheduleFrequencyType frequency = FSAReportQueryScheduleFrequencyType.Daily;
		private System.DateTime startTime = System.DateTime.Now;
		/// <summary>
		/// No initializer, so SendZeroResults starts false.
		/// </summary>
		private bool sendZeroResults;
		private string accountName = string.Empty;
		/// <summary>
		/// Stored and returned as a plain string.
		/// </summary>
		private string accountPassword = string.Empty;

		public FSAReportQuerySchedule(string scheduleID)
		{
			this.id = scheduleID;
		}

        public string ID
		{
            get { return id; }
		}
        
        public string Description
		{
			get { return this.description; }
			set { this.description = value; }
		}

		public List<string> EmailAddresses
		{
			get { return this.emailAddresses; }
		}

		public string Subject
		{
			get { return this.subject; }
			set { this.subject = value; }
		}

		public FSAReportQueryScheduleFrequencyType Frequency
		{
			get { return this.frequency; }
			set { this.frequency = value; }
		}

		public System.DateTime StartTime
		{
			get { return this.startTime; }
			set { this.startTime = value; }
		}

		public bool SendZeroResults
		{
			get { return this.sendZeroResults; }
			set { this.sendZeroResults = value; }
		}

		public string AccountName
		{
		    get { return this.accountName; }
            set { this.accountName = value; }
		}

		public string AccountPassword
		{
		    get { return this.accountPassword; }
            set { this.accountPassword = value; }
		}
	}
}
