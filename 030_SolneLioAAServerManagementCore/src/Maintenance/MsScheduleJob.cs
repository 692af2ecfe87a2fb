using System;
using System.Collections.Generic;
using System.Threading;

namespace SolneLio.AA.Server.Management.Core.Maintenance
{
    /// <summary>
    /// Schedule job
    /// </summary>
    public class MsScheduleJob : IDisposable
    {
        /// <summary>
        /// The timer for the one time, daily and monthly schedules.
        /// </summary>
        private Timer _Timer;

        /// <summary>
        /// Initializes a new instance of the <see cref="MsScheduleJob"/> class.
        /// </summary>
        /// <param name="jobId">The job identifier.</param>
        /// <param name="schedule">The schedule.</param>
        /// <param name="jobHandler">The job handler.</param>
        /// <param name="desc">The desc.</param>
        public MsScheduleJob(Guid jobId, AsmSchedule schedule, MsScheduledJobHandler jobHandler, string desc)
        {
            JobID = jobId;
            Scheduled = schedule;
            JobHandler = jobHandler;
            Description = desc;
            // Timers are armed at construction, so the schedule must be given here. The job stays
            // disabled until Enabled is set.
            SetTimer();
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is executing.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is executing; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsExecuting
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public String Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the job ID.
        /// </summary>
        /// <value>
        /// The job ID.
        /// </value>
        public Guid JobID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the scheduled.
        /// </summary>
        /// <value>
        /// The scheduled.
        /// </value>
        public AsmSchedule Scheduled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="MsScheduleJob"/> is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if enabled; otherwise, <c>false</c>.
        /// </value>
        public Boolean Enabled
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the job handler.
        /// </summary>
        /// <value>
        /// The job handler.
        /// </value>
        public MsScheduledJobHandler JobHandler
        {
            get;
            set;
        }

        /// <summary>
        /// Executes the job.
        /// </summary>
        public void Execute()
        {
            try
            {
                Instrumentation.MsInstrumentation.WriteLogEntry("Executing scheduled job {0}", JobID);
                IsExecuting = true;

                // Enabled defaults to false, so ticks before it is set only log. The timers keep
                // running either way.
                if (this.Enabled)
                {
                    Instrumentation.MsInstrumentation.WriteLogEntry("Scheduled job {0} is enabled.", JobID);

                    if (this.JobHandler == null)
                    {
                        Instrumentation.MsInstrumentation.WriteLogEntry("No handler found for job {0}", JobID);
                        // The exception leaves Execute; the finally block still resets
                        // IsExecuting.
                        throw new InvalidOperationException("The scheduled job handler is null.");
                    }

                    Instrumentation.MsInstrumentation.WriteLogEntry("Invoking job {0} handler", JobID);
                    this.JobHandler.Invoke();
                    Instrumentation.MsInstrumentation.WriteLogEntry("Job {0} executed successfully", JobID);
                }
            }
            finally
            {
                IsExecuting = false;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread for every schedule mode.
        /// </summary>
        private void TimerTick(Object state)
        {
            if (this.Scheduled.Mode == AsmScheduleMode.OneTime && DateTime.Now < this.Scheduled.OneTimeStartDate)
            {
                this.SetOneTime();
                return;
            }
            try
            {
                this.Execute();
            }
            catch (Exception ex)
            {
                Instrumentation.MsInstrumentation.WriteLogEntry("Scheduled job {0} failed: {1}", JobID, ex.Message);
            }

            if (this.Scheduled.Mode == AsmScheduleMode.Monthly)
            {
                // The monthly timer fires only once, so it is re-armed after each run. Waiting one
                // minute first moves the clock past the start minute, so the day checks in
                // SetMonthly target the next month rather than today again.
                Thread.Sleep(new TimeSpan(0, 1, 0));
                this.SetMonthly();
            }
        }

        #region ToString and equality implementations

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            return JobID.ToString();
        }

        /// <summary>
        /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
        /// <returns>
        /// 	<c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            var rValue = obj as MsScheduleJob;
            // Jobs with the same ID are equal whatever their schedule or handler. GetHashCode uses
            // the ID too, so hashed collections stay consistent.
            return (rValue != null) && (rValue.JobID == this.JobID);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            return this.JobID.GetHashCode();
        }

        /// <summary>
        /// Finalizes an instance of the <see cref="MsScheduleJob"/> class.
        /// </summary>
        ~MsScheduleJob()
        {
            this.Dispose(false);
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is disposed; otherwise, <c>false</c>.
        /// </value>
        public Boolean IsDisposed
		{
			get;
			private set;
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		/// <param name="disposing">if set to <c>true</c> [disposing].</param>
		private void Dispose(Boolean disposing)
		{
            if (_Timer != null)
            {
                _Timer.Change(Timeout.Infinite, Timeout.Infinite);
                _Timer.Dispose();
                _Timer = null;
            }

            if (_WeekTimers != null)
            {
                foreach (Timer item in _WeekTimers.Values)
                {
                    item.Change(Timeout.Infinite, Timeout.Infinite);
                    item.Dispose();
                }

                _WeekTimers.Clear();
            }

            if (disposing)
			{
				// Only an explicit Dispose suppresses the finalizer. The finalizer path ends here
				// without it.
				GC.SuppressFinalize(this);
			}

			IsDisposed = true;
		}

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
        }

        #endregion

        /// <summary>
        /// Sets the schedule.
        /// </summary>
        /// <param name="schedule">The schedule.</param>
        public void SetSchedule(AsmSchedule schedule)
        {
            Instrumentation.MsInstrumentation.WriteLogEntry("Setting job {0} schedule", JobID);
            Instrumentation.MsInstrumentation.WriteLogEntry("Schedule for job {0}: {1}", JobID, schedule.ToString());
            Scheduled = schedule;
            
            if (_Timer != null)
            {
                _Timer.Dispose();
                _Timer = null;
            }

            if (_WeekTimers != null)
            {
                foreach (Timer item in _WeekTimers.Values)
                {
                    item.Dispose();
                }

                // Cleared so the next SetWeekly can add the same weekdays again. The old timers
                // are disposed first so the previous schedule cannot fire alongside the new one.
                _WeekTimers.Clear();
            }

            this.SetTimer();
            Instrumentation.MsInstrumentation.WriteLogEntry("Job {0} successfully scheduled", JobID);
        }

        /// <summary>
        /// Sets the timer.
        /// </summary>
        private void SetTimer()
        {
            Instrumentation.MsInstrumentation.WriteLogEntry("Setting job {0} schedule timer", JobID);
            switch (this.Scheduled.Mode)
            {
                case AsmScheduleMode.OneTime:
                    this.SetOneTime();
                    break;

                case AsmScheduleMode.Daily:
                    this.SetDaily();
                    break;

                case AsmScheduleMode.Weekly:
                    this.SetWeekly();
                    break;

                case AsmScheduleMode.Monthly:
                    this.SetMonthly();
                    break;

                // Any other mode gets no timer and never runs.
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the one time.
        /// </summary>
        private void SetOneTime()
        {
            Instrumentation.MsInstrumentation.WriteLogEntry("Setting one time only");

            // A start date already in the past creates no timer, so the job never runs.
            if (DateTime.Now > this.Scheduled.OneTimeStartDate)
            {
                return;
            }

            TimeSpan startTime = this.Scheduled.OneTimeStartDate.Subtract(DateTime.Now);
            // A period of 0 makes the timer fire once only. The timer takes at most 4294967294 ms
            // (about 49.7 days); a later date is re-armed by TimerTick until it is due.
            _Timer = new Timer(TimerTick, null, (long)Math.Min(startTime.TotalMilliseconds, 4294967294d), 0);
            Instrumentation.MsInstrumentation.WriteLogEntry("Start time: {0}", startTime.TotalMilliseconds);
        }

        /// <summary>
        /// Sets the daily.
        /// </summary>
        private void SetDaily()
        {
            Instrumentation.MsInstrumentation.WriteLogEntry("Setting daily");
            TimeSpan sleepTime = new TimeSpan(24, 0, 0);
            // Seconds are dropped from the current time, so the first tick comes up to 59 s after
            // the set minute. A start in the current minute counts as passed and is moved to
            // tomorrow.
            TimeSpan currTime = new TimeSpan(DateTime.Now.Hour, DateTime.Now.Minute, 0);
            TimeSpan startTime = new TimeSpan(this.Scheduled.StartTime.Hour, this.Scheduled.StartTime.Minute, 0);

            TimeSpan sleepC = new TimeSpan();

            if (startTime > currTime)
            {
                sleepC = startTime - currTime;
            }
            else
            {
                // E.g. a 02:00 start at 03:30 becomes 26:00, so the wait is 22 h 30 min. After
                // that the timer repeats every 24 h (86,400,000 ms).
                startTime = startTime.Add(new TimeSpan(24, 0, 0));
                sleepC = startTime - currTime;
            }

            Instrumentation.MsInstrumentation.WriteLogEntry("Start time: {0}", sleepC.TotalMilliseconds);
            _Timer = new Timer(TimerTick, null, (int)sleepC.TotalMilliseconds, (int)sleepTime.TotalMilliseconds);
        }

        /// <summary>
        /// The timers for the weekly schedule.
        /// </summary>
        private Dictionary<DayOfWeek, Timer> _WeekTimers = new Dictionary<DayOfWeek, Timer>();

        /// <summary>
        /// Sets the weekly.
        /// </summary>
        private void SetWeekly()
        {
            Instrumentation.MsInstrumentation.WriteLogEntry("Setting weekly");

            if (this.Scheduled.Sunday)
            {
                this.SetWeeklyStartTime(DayOfWeek.Sunday);
            }

            if (this.Scheduled.Monday)
            {
                this.SetWeeklyStartTime(DayOfWeek.Monday);
            }

            if (this.Scheduled.Tuesday)
            {
                this.SetWeeklyStartTime(DayOfWeek.Tuesday);
            }

            if (this.Scheduled.Wednesday)
            {
                this.SetWeeklyStartTime(DayOfWeek.Wednesday);
            }

            if (this.Scheduled.Thursday)
            {
                this.SetWeeklyStartTime(DayOfWeek.Thursday);
            }

            if (this.Scheduled.Friday)
            {
                this.SetWeeklyStartTime(DayOfWeek.Friday);
            }

            if (this.Scheduled.Saturday)
            {
                this.SetWeeklyStartTime(DayOfWeek.Saturday);
            }
        }

        /// <summary>
        /// Sets the weekly start time.
        /// </summary>
        /// <param name="weekDay">The week day.</param>
        private void SetWeeklyStartTime(DayOfWeek weekDay)
        {
            Instrumentation.MsInstrumentation.WriteLogEntry("Setting start time for {0}", weekDay);
            DateTime startDay;
            TimeSpan sleepC;
            TimeSpan sleepTime = new TimeSpan(7, 0, 0, 0);
            Timer timer;
            Int32 daysToAdd;

            // Each chosen weekday gets its own timer with a 7-day period. The first run is today
            // only if the start time of day is still ahead.
            if (DateTime.Now.DayOfWeek == weekDay && this.Scheduled.StartTime.TimeOfDay > DateTime.Now.TimeOfDay)
            {
                // Builds today's date at the start hour and minute, with seconds zero.
                startDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, this.Scheduled.StartTime.Hour, this.Scheduled.StartTime.Minute, 0);
                sleepC = startDay.Subtract(DateTime.Now);
                timer = new Timer(TimerTick, null, (int)sleepC.TotalMilliseconds, (int)sleepTime.TotalMilliseconds);
                Instrumentation.MsInstrumentation.WriteLogEntry("Starts time: {0}", sleepC.TotalMilliseconds);
                // Dictionary.Add throws on a duplicate day, so the week timers must be cleared
                // before SetWeekly runs again.
                _WeekTimers.Add(weekDay, timer);
            }
            else
            {
                startDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, this.Scheduled.StartTime.Hour, this.Scheduled.StartTime.Minute, 0);
                daysToAdd = GetDaysToAdd((Int32)DateTime.Now.DayOfWeek, (Int32)weekDay);
                startDay = startDay.AddDays(daysToAdd);
                sleepC = startDay.Subtract(DateTime.Now);
                timer = new Timer(TimerTick, null, (int)sleepC.TotalMilliseconds, (int)sleepTime.TotalMilliseconds);
                Instrumentation.MsInstrumentation.WriteLogEntry("Starts time: {0}", sleepC.TotalMilliseconds);
                _WeekTimers.Add(weekDay, timer);
            }
        }

        /// <summary>
        /// Gets the days to add.
        /// </summary>
        /// <param name="today">The today.</param>
        /// <param name="exeDay">The exe day.</param>
        /// <returns>The number of days to wait</returns>
        private Int32 GetDaysToAdd(Int32 today, Int32 exeDay)
        {
            // Returns 1 to 7, never 0, so a run on today's weekday whose time has passed goes to
            // next week. E.g. Friday (5) to Monday (1): Monday counts as 8, and |5 - 8| = 3.
            // Monday to Friday gives 4.
            if (today == exeDay)
            {
                return 7;
            }

            if (today > exeDay)
            {
                exeDay += 7;
            }

            Int32 rValue = today - exeDay;
            rValue = Math.Abs(rValue);
            return rValue;
        }

        /// <summary>
        /// Sets the monthly.
        /// </summary>
        private void SetMonthly()
        {
            Instrumentation.MsInstrumentation.WriteLogEntry("Setting monthly");
            TimeSpan sleepC;
            DateTime startDay;
            Int32 lastDay;

            if (this.Scheduled.MonthlyScheduleType == AsmMonthlyScheduleType.FirstDay)
            {
                Instrumentation.MsInstrumentation.WriteLogEntry("First day");

                if (DateTime.Now.Day == 1 && this.Scheduled.StartTime > DateTime.Now)
                {
                    startDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, this.Scheduled.StartTime.Hour, this.Scheduled.StartTime.Minute, 0);
                    sleepC = startDay.Subtract(DateTime.Now);
                    _Timer = new Timer(TimerTick, null, (int)sleepC.TotalMilliseconds, 0);
                    Instrumentation.MsInstrumentation.WriteLogEntry("Start time: {0}", sleepC.TotalMilliseconds);
                }
                else
                {
                    // Takes the first of this month at the start time and moves it one month on.
                    // E.g. on 15 Mar with a 02:00 start, this gives 1 Apr 02:00.
                    startDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1, this.Scheduled.StartTime.Hour, this.Scheduled.StartTime.Minute, 0);
                    startDay = startDay.AddMonths(1);
                    sleepC = startDay.Subtract(DateTime.Now);
                    // The wait can span a whole month, e.g. from 2 Mar to 1 Apr, which is about
                    // 2.6 billion ms. That is more than Int32.MaxValue (about 24.8 days), hence
                    // the Int64 overload.
                    _Timer = new Timer(TimerTick, null, (long)sleepC.TotalMilliseconds, 0);
                    Instrumentation.MsInstrumentation.WriteLogEntry("Start time: {0}", sleepC.TotalMilliseconds);
                }
            }
            else
            {
                Instrumentation.MsInstrumentation.WriteLogEntry("Last day");

                lastDay = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);

                if (DateTime.Now.Day == lastDay && this.Scheduled.StartTime > DateTime.Now)
                {
                    startDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, this.Scheduled.StartTime.Hour, this.Scheduled.StartTime.Minute, 0);
                    sleepC = startDay.Subtract(DateTime.Now);
                    _Timer = new Timer(TimerTick, null, (int)sleepC.TotalMilliseconds, 0);
                    Instrumentation.MsInstrumentation.WriteLogEntry("Start time: {0}", sleepC.TotalMilliseconds);
                }
                else
                {
                    // When today is not the last day, the run is later this month. Only on the
                    // last day itself, with the start already passed, is it moved to next month.
                    startDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, lastDay, this.Scheduled.StartTime.Hour, this.Scheduled.StartTime.Minute, 0);

                    if (DateTime.Now.Day == lastDay)
                    {
                        // On the last day, step to the first of the next month, then one month on,
                        // then back a day to land on that month's last day. E.g. 31 Jan goes to 1
                        // Feb, then 1 Mar, then 28 Feb (29 in a leap year). Adding one month
                        // straight from 30 Apr would give 30 May, not 31 May.
                        startDay = startDay.AddDays(1).AddMonths(1).AddDays(-1);
                    }

                    sleepC = startDay.Subtract(DateTime.Now);
                    _Timer = new Timer(TimerTick, null, (long)sleepC.TotalMilliseconds, 0);
                    Instrumentation.MsInstrumentation.WriteLogEntry("Start time: {0}", sleepC.TotalMilliseconds);
                }
            }
        }
    }
}
