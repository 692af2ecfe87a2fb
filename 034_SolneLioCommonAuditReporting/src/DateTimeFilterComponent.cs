/*
 * Holds a date-time clause for a report, either as a relative window counted back from now or as a
 * fixed start-to-end range, and turns it into readable text. DateTimeType chooses which form Text
 * builds. The relative form takes its unit word from TimeSpanUnit through GetTimeTypeValue.
 * CopyFrom gives subclasses a field-by-field copy of the connection settings and date settings.
 */
using System;
using System.Text;

namespace SolneLio.Common.AuditReporting
{
	/// <summary>
	/// Summary description for DateTimeFilterComponent.
	/// </summary>
	public abstract class DateTimeFilterComponent : FilterComponent
	{
		#region Private Variables

		/// <summary>
		/// A new filter starts as a one-hour window.
		/// </summary>
		private int _timeInterval = 1;
		private DateTimeSpanUnit _timeIntervalUnit = DateTimeSpanUnit.Hours;
		/// <summary>
		/// DateTime.Today is read when the instance is created, so start and end are both midnight
		/// of that day and the absolute text shows a zero-length range until they are set.
		/// </summary>
		private DateTime _startTime = DateTime.Today;
		private DateTime _endTime = DateTime.Today;
		private int _timeZoneTransform;
		private DateTimeFilterType _dateTimeType;
		private DateTimeSpanUnit _timeSpanUnit = DateTimeSpanUnit.Hours; 

		#endregion

		#region Public Methods
		
		/// <summary>
		/// Creates a copy of the current DateTimeFilter component.
		/// </summary>
		/// <returns></returns>
		public abstract DateTimeFilterComponent CreateCopy();
		#endregion

		#region Public Properties

		public override string Text 
		{
			get
			{
                // Relative example: TimeInterval 3 with TimeSpanUnit Days gives "The past 3 days
                // from " followed by the current long date and short time. DateTime.Now is read on
                // every get, so the text changes from one read to the next.
                if (this.DateTimeType == DateTimeFilterType.Relative)
				{
					StringBuilder sb = new StringBuilder();
					sb.Append("The past ");
					sb.Append(this.TimeInterval);
					sb.AppendFormat(" {0}", GetTimeTypeValue());
					// Every count except exactly 1 is pluralised, so 0 gives "The past 0 hours".
					if (this.TimeInterval != 1)
					{
						sb.Append("s");	
					}
					sb.Append(" from ");
					DateTime d = DateTime.Now;
					sb.Append(d.ToLongDateString());
					sb.Append(" ");
					sb.Append(d.ToShortTimeString());
					return sb.ToString();
				}
				else
				{
					// The absolute form prints the long date and short time of StartTime and then
					// of EndTime, using the current culture's formats.
					StringBuilder sb = new StringBuilder();
					sb.Append(this.StartTime.ToLongDateString());
					sb.Append(" ");
					sb.Append(this.StartTime.ToShortTimeString());
					sb.Append(" to ");
					sb.Append(this.EndTime.ToLongDateString());
					sb.Append(" ");
					sb.Append(this.EndTime.ToShortTimeString());
					return sb.ToString();
				}
			}
		}

		public int TimeInterval 
		{
			get{ return _timeInterval; }
			set{ _timeInterval = value;}
		}
		
		public DateTimeSpanUnit  TimeIntervalUnit 
		{
			get{ return _timeIntervalUnit; }
			set{ _timeIntervalUnit = value;}
		}
		
		public DateTime  StartTime 
		{
			get{ return _startTime; }
			set{ _startTime = value;}
		}

		public DateTime  EndTime 
		{
			get{ return _endTime; }
			set{ _endTime = value;}
		}
		
		public int TimeZoneTransform 
		{
			get{ return _timeZoneTransform; }
			set{ _timeZoneTransform = value;}
		}

		public DateTimeFilterType  DateTimeType 
		{
			get{ return _dateTimeType; }
			set{ _dateTimeType = value;}
		}

		public DateTimeSpanUnit  TimeSpanUnit 
		{
			get{ return _timeSpanUnit;}
			set{_timeSpanUnit = value;}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Maps the unit to a singular English word. Any value outside the seven listed falls back
		/// to "hour", which matches the field default.
		/// </summary>
		protected string GetTimeTypeValue()
		{
			if(TimeSpanUnit == DateTimeSpanUnit.Seconds)
			{
				return "second";
			}
			else if(TimeSpanUnit == DateTimeSpanUnit.Minutes)
			{
				return "minute";
						
			}
			else if(TimeSpanUnit == DateTimeSpanUnit.Hours)
			{
				return "hour";
			}
			else if(TimeSpanUnit == DateTimeSpanUnit.Days)
			{
				return "day";
			}
			else if(TimeSpanUnit == DateTimeSpanUnit.Weeks)
			{
				return "week";
			}
			else if(TimeSpanUnit == DateTimeSpanUnit.Months)
			{
				return "month";
			}
			else if(TimeSpanUnit == DateTimeSpanUnit.Years)
			{
				return "year";
			}
			else
			{
				return "hour";
			}
		}

        /// <summary>
        /// Copies the connection values, DataText and LastError held in FilterComponent, together
        /// with all seven date-time settings of this class. A null argument throws a
        /// NullReferenceException at the first read.
        /// </summary>
        public void CopyFrom(DateTimeFilterComponent dateTimeFilter)
        {
            this.DatabaseInstance = dateTimeFilter.DatabaseInstance;
            this.DatabaseServer = dateTimeFilter.DatabaseServer;
            this.AuthenticationMode = dateTimeFilter.AuthenticationMode;
            this.UserID = dateTimeFilter.UserID;
            this.Password = dateTimeFilter.Password;
            this.DataText = dateTimeFilter.DataText;
            this.DateTimeType = dateTimeFilter.DateTimeType;
            this.EndTime = dateTimeFilter.EndTime;
            this.LastError = dateTimeFilter.LastError;
            this.StartTime = dateTimeFilter.StartTime;
            this.TimeInterval = dateTimeFilter.TimeInterval;
            this.TimeIntervalUnit = dateTimeFilter.TimeIntervalUnit;
            this.TimeSpanUnit = dateTimeFilter.TimeSpanUnit;
            this.TimeZoneTransform = dateTimeFilter.TimeZoneTransform;
        }

		#endregion
	}
}
