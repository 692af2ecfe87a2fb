/*
 * Holds a report schedule's settings: email addresses, share paths, frequency, start time,
 * run-time parts (minutes, hours, weekday, day, week, months), output formats and an account.
 * Listeners can subscribe to change events for some of these settings. Those setters store the
 * value and then call the matching protected On... method. A copy constructor builds a copy with
 * its own lists. No value is validated.
 */
using System;
using System.Collections.Generic;

namespace SolneLio.Common.AuditReporting
{
	public class ReportSchedule
	{
		#region Events

		public event System.EventHandler DescriptionChanged;
		/// <summary>
		/// Copying the delegate to a local before the null test means a handler removed on another
		/// thread between the test and the call can't cause a NullReferenceException; with no
		/// handlers, nothing happens. Every On... method below follows this pattern and is
		/// protected so subclasses can raise the event.
		/// </summary>
		protected void OnDescriptionChanged()
		{
		    EventHandler handler = DescriptionChanged;
		    if (handler != null) {
		        handler(this, System.EventArgs.Empty);
		    }
		}

		public event System.EventHandler MinutesChanged;
		protected void OnMinutesChanged()
		{
		    EventHandler handler = MinutesChanged;
		    if (handler != null) {
		        handler(this, System.EventArgs.Empty);
		    }
		}

		public event System.EventHandler HoursChanged;
		protected void OnHoursChanged()
		{
		    EventHandler handler = HoursChanged;
		    if (handler != null) {
		        handler(this, System.EventArgs.Empty);
		    }
		}

		public event System.EventHandler WeekdayChanged;
		protected void OnWeekdayChanged()
		{
		    EventHandler handler = WeekdayChanged;
		    if (handler != null) {
		        handler(this, System.EventArgs.Empty);
		    }
		}

		public event System.EventHandler SubjectChanged;
		protected void OnSubjectChanged()
		{
		    EventHandler handler = SubjectChanged;
		    if (handler != null) {
		        handler(this, System.EventArgs.Empty);
		    }
		}

		public event System.EventHandler FrequencyChanged;
		/// <summary>
		/// Raised by the Frequency setter.
		/// </summary>
		protected void OnFrequenchChanged()
		{
		    EventHandler handler = FrequencyChanged;
		    if (handler != null) {
		        handler(this, System.EventArgs.Empty);
		    }
		}

		public event System.EventHandler StartTimeChanged;
		protected void OnStartTimeChanged()
		{
		    EventHandler handler = StartTimeChanged;
		    if (handler != null) {
		        handler(this, System.EventArgs.Empty);
		    }
		}

		public event System.EventHandler DontSendIfNoResultsChanged;
		protected void OnDontSendIfNoResultsChanged()
		{
		    EventHandler handler = DontSendIfNoResultsChanged;
		    if (handler != null) {
		        handler(this, System.EventArgs.Empty);
		    }
		}

		public event System.EventHandler AccountNameChanged;
		protected void OnAccountNameChanged()
		{
		    EventHandler handler = AccountNameChanged;
		    if (handler != null) {
		        handler(this, System.EventArgs.Empty);
		    }
		}

		public event System.EventHandler AccountPasswordChanged;
		protected void OnAccountPasswordChanged()
		{
		    EventHandler handler = AccountPasswordChanged;
		    if (handler != null) {
		        handler(this, System.EventArgs.Empty);
		    }
		}
		#endregion


		private string id = string.Empty;
		private string description = string.Empty;
		private List<string> emailAddresses = new List<string>();
		private List<string> _sharePaths = new List<string>();
		/// <summary>
		/// Minutes are kept as text, starting at "5"; nothing here parses or range-checks them, and
		/// Hours (starting at 1) is not checked either.
		/// </summary>
		private string _minutes = "5";
		private int _hours = 1;
		/// <summary>
		/// Defaults are Friday and Weekly frequency.
		/// </summary>
		private DayOfWeek _weekday = DayOfWeek.Friday;
		private string subject = string.Empty;
		private ReportScheduleFrequencyType frequency = ReportScheduleFrequencyType.Weekly;
		private DateTime startTime = DateTime.Now;
		/// <summary>
		/// Starts true with Day 1; Week has no initializer and so starts at 0, and Months starts
		/// empty.
		/// </summary>
		private bool _monthByDay = true;
		private int _day = 1;
		private int _week;
		private List<int> _months = new List<int>();
		private bool _dontSendIfNoResults = true;
		private string accountName = string.Empty;
		private string accountPassword = string.Empty;
		/// <summary>
		/// Default text for the obsolete ReportFormat.
		/// </summary>
		private string _reportFormat = "PDF";
		/// <summary>
		/// No initializers, so both typed formats start at ReportFormatType's zero value.
		/// </summary>
		private ReportFormatType _emailReportFormat;
		private ReportFormatType _sharePathReportFormat;

		/// <summary>
		/// Only the ID is set; every other setting keeps its field default, and ID has no setter
		/// afterwards.
		/// </summary>
		public ReportSchedule(string scheduleID)
		{
			this.id = scheduleID;
		}

		/// <summary>
		/// Copies every field, including the ID, into a new instance. The three lists are refilled
		/// element by element into this instance's own lists, so later edits to one schedule's
		/// lists don't reach the other; the string elements themselves are shared. Fields are
		/// assigned directly, so no change event fires, and the source's subscribers aren't carried
		/// over. A null argument fails on its first field read.
		/// </summary>
		public ReportSchedule(ReportSchedule reportSchedule)
		{
            _dontSendIfNoResults = reportSchedule._dontSendIfNoResults;
			_emailReportFormat = reportSchedule._emailReportFormat;
			_minutes = reportSchedule._minutes;
			_hours = reportSchedule._hours;
			_reportFormat = reportSchedule._reportFormat;
			_sharePathReportFormat = reportSchedule._sharePathReportFormat;
			_weekday = reportSchedule._weekday;
			foreach (string sharePath in reportSchedule._sharePaths)
			{
				_sharePaths.Add(sharePath);
			}

			this.accountName = reportSchedule.accountName;
			this.accountPassword = reportSchedule.accountPassword;
			this.description = reportSchedule.description;
			foreach (string emailAddress in reportSchedule.emailAddresses)
			{
				this.emailAddresses.Add(emailAddress);
			}
			this.frequency = reportSchedule.frequency;
			this.id = reportSchedule.id;
			this.startTime = reportSchedule.startTime;
			this.subject = reportSchedule.subject;
			
			this._monthByDay = reportSchedule._monthByDay;
			this._day = reportSchedule._day;
			_week = reportSchedule._week;
			this._months.Clear();
			this._months.AddRange(reportSchedule._months);
		}
		public string ID
		{
			get { return id; }
		}
		/// <summary>
		/// The value is stored before DescriptionChanged fires, so handlers read the new value; the
		/// event fires even when the value is unchanged. The Weekday, Subject, Frequency,
		/// StartTime, DontSendIfNoResults, AccountName and AccountPassword setters work the same
		/// way.
		/// </summary>
		public string Description
		{
			get { return this.description; }
			set
			{
				this.description = value; 
				this.OnDescriptionChanged();
			}
		}
		/// <summary>
		/// Get-only: callers add or remove addresses on the returned list, which raises no event.
		/// SharePaths and Months work the same way.
		/// </summary>
		public List<string> EmailAddresses
		{
			get { return this.emailAddresses; }
		}

		public List<string> SharePaths
		{
			get { return _sharePaths; }
		}


		public string Minutes
		{
			get { return _minutes; }

			set
			{
				  _minutes = value; 
			}
		}
		
		public int Hours
		{
			get { return _hours; }

			set
			{
			    _hours = value; 
			}
		}

		public DayOfWeek Weekday
		{
			get { return _weekday; }

			set
			{
				_weekday = value; 
				this.OnWeekdayChanged();
			}
		}


		public string Subject
		{
			get { return subject; }

			set
			{
				subject = value; 
				this.OnSubjectChanged();
			}
		}
		
		public ReportScheduleFrequencyType Frequency
		{
			get { return frequency; }

			set
			{
				frequency = value; 
				this.OnFrequenchChanged();
			}
		}
		public DateTime StartTime
		{
			get { return startTime; }

			set
			{
				startTime = value; 
				this.OnStartTimeChanged();
			}
		}
		/// <summary>
		/// MonthByDay, Day and Week store the value with no event and no range check.
		/// </summary>
		public bool MonthByDay
		{
			get { return _monthByDay; }
			set { _monthByDay = value; }
		}
		public int Day
		{
			get { return this._day; }
			set { _day = value; }
		}

		public int Week
		{
			get { return _week; }
			set { _week = value; }
		}

		public List<int> Months
		{
			get { return _months; }
		}
		
		public bool DontSendIfNoResults
		{
			get { return _dontSendIfNoResults; }

			set
			{
				_dontSendIfNoResults = value; 
				this.OnDontSendIfNoResultsChanged();
			}
		}

		public string AccountName
		{
		    get { return accountName; }
            set
            {
                accountName = value; 
                OnAccountNameChanged();
            }
		}
		public string AccountPassword
		{
		    get { return accountPassword; }
            set
            {
                accountPassword = value; 
                OnAccountPasswordChanged();
            }
		}
		#region Obsolete Methods
		/// <summary>
		/// Marked Obsolete, so any use gives a compile warning. Its string is independent of
		/// EmailReportFormat and SharePathReportFormat: setting one doesn't change the others.
		/// </summary>
		[Obsolete("Please use EmailReportFormat or SharePathReportFormat")]
		public string ReportFormat
		{
			get { return _reportFormat; }
			set { _reportFormat = value; }
		}

		public ReportFormatType EmailReportFormat
		{
			get { return _emailReportFormat; }
			set { _emailReportFormat = value; }
		}

		public ReportFormatType SharePathReportFormat
		{
			get { return _sharePathReportFormat; }
			set { _sharePathReportFormat = value; }
		}
		#endregion
	}
}
