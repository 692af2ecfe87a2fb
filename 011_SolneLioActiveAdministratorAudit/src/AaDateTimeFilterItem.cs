using System;
using System.Data.SqlClient;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Filters alerts by the time they were generated (stored in UTC): the past TimeInterval
    /// TimeIntervalUnits for a relative span, or StartTime to EndTime (local times) otherwise.
    /// </summary>
    public class AaDateTimeFilterItem : DateTimeFilterComponent
    {
        private readonly long _reportId;

        public AaDateTimeFilterItem(long reportId)
        {
            _reportId = reportId;
        }

        public long ReportId
        {
            get { return _reportId; }
        }

        public override DateTimeFilterComponent CreateCopy()
        {
            AaDateTimeFilterItem copy = new AaDateTimeFilterItem(_reportId);
            copy.CopyFrom(this);
            copy.TimeIntervalUnit = TimeIntervalUnit;
            copy.TimeSpanUnit = TimeSpanUnit;
            return copy;
        }

        /// <summary>
        /// Takes the stored range; the connection settings stay the report's.
        /// </summary>
        public override void Retrieve()
        {
            AaDateTimeFilterItem stored = AuditingData.Instance.RetrieveDateTimeFilterItemForReport(_reportId);
            DateTimeType = stored.DateTimeType;
            StartTime = stored.StartTime;
            EndTime = stored.EndTime;
            TimeInterval = stored.TimeInterval;
            TimeIntervalUnit = stored.TimeIntervalUnit;
            TimeSpanUnit = stored.TimeIntervalUnit;
        }

        public override void Update()
        {
            AuditingData.Instance.UpdateDateTimeFilterItem(this);
        }

        /// <summary>
        /// Back to the past day.
        /// </summary>
        public override void Reset()
        {
            DateTimeType = DateTimeFilterType.TimeSpan;
            TimeInterval = 1;
            TimeIntervalUnit = DateTimeSpanUnit.Days;
            TimeSpanUnit = DateTimeSpanUnit.Days;
            EndTime = DateTime.Now;
            StartTime = EndTime.AddDays(-1);
        }

        protected override string GetFilterText()
        {
            ClearParameters();
            if (DateTimeType == DateTimeFilterType.TimeSpan)
            {
                AddParameter(new SqlParameter("@startTime", SpanStart(DateTime.UtcNow)));
                return "a.TimeGenerated >= @startTime";
            }
            AddParameter(new SqlParameter("@startTime", StartTime.ToUniversalTime()));
            AddParameter(new SqlParameter("@endTime", EndTime.ToUniversalTime()));
            return "a.TimeGenerated BETWEEN @startTime AND @endTime";
        }

        private DateTime SpanStart(DateTime end)
        {
            switch (TimeIntervalUnit)
            {
                case DateTimeSpanUnit.Seconds: return end.AddSeconds(-TimeInterval);
                case DateTimeSpanUnit.Minutes: return end.AddMinutes(-TimeInterval);
                case DateTimeSpanUnit.Hours: return end.AddHours(-TimeInterval);
                case DateTimeSpanUnit.Weeks: return end.AddDays(-7 * TimeInterval);
                case DateTimeSpanUnit.Months: return end.AddMonths(-TimeInterval);
                case DateTimeSpanUnit.Years: return end.AddYears(-TimeInterval);
                default: return end.AddDays(-TimeInterval);
            }
        }
    }
}
