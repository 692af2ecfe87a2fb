using System;
using System.Globalization;
using SolneLio.Common.AuditReporting;
using SolneLio.Common.TaskScheduler;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// An auditing report: its filters, the sort and grouping of its results and its schedule,
    /// all kept in Auditing.xml under the report's ID. A schedule is a row there plus a task of
    /// the Task Scheduler that runs AuditingReportTool.exe with the report's ID.
    /// </summary>
    public class AaReport : Report
    {
        private string _columnSort = string.Empty;
        private string _groupedColumns = string.Empty;

        /// <summary>
        /// A report not yet stored (ID -1), used to collect the settings of a new one.
        /// </summary>
        public AaReport()
            : this(-1)
        {
        }

        public AaReport(long id)
            : base(new AaReportFilter(id), id)
        {
        }

        public event Action<AaReport> ScheduleCreated;
        public event Action<AaReport> ScheduleDeleted;

        public AaReportFilter ReportFilter
        {
            get { return (AaReportFilter)FilterComponents; }
        }

        public AaDateTimeFilterItem DateTimeFilter
        {
            get { return (AaDateTimeFilterItem)FilterComponents[AaReportFilter.DateTimeFilterName]; }
        }

        public AaUsersFilterItem UsersFilter
        {
            get { return (AaUsersFilterItem)FilterComponents[AaReportFilter.UsersFilterName]; }
        }

        public AaServersFilterItem ServersFilter
        {
            get { return (AaServersFilterItem)FilterComponents[AaReportFilter.ServersFilterName]; }
        }

        public AaEventsFilterItem EventsFilter
        {
            get { return (AaEventsFilterItem)FilterComponents[AaReportFilter.EventsFilterName]; }
        }

        public AaDescriptionFilterItem DescriptionFilter
        {
            get { return (AaDescriptionFilterItem)FilterComponents[AaReportFilter.DescriptionFilterName]; }
        }

        public AaEventIdFilterItem EventIdFilter
        {
            get { return (AaEventIdFilterItem)FilterComponents[AaReportFilter.EventIdFilterName]; }
        }

        public AaEventLogFilterItem EventLogFilter
        {
            get { return (AaEventLogFilterItem)FilterComponents[AaReportFilter.EventLogFilterName]; }
        }

        public AaEventTypeFilterItem EventTypeFilter
        {
            get { return (AaEventTypeFilterItem)FilterComponents[AaReportFilter.EventTypeFilterName]; }
        }

        public AaEventCategoryFilterItem EventCategoryFilter
        {
            get { return (AaEventCategoryFilterItem)FilterComponents[AaReportFilter.EventCategoryFilterName]; }
        }

        public AaAffectedObjectTypeFilterItem AffectedObjectTypeFilter
        {
            get { return (AaAffectedObjectTypeFilterItem)FilterComponents[AaReportFilter.AffectedObjectTypeFilterName]; }
        }

        public AaAffectedObjectLocationFilterItem AffectedObjectLocationFilter
        {
            get { return (AaAffectedObjectLocationFilterItem)FilterComponents[AaReportFilter.AffectedObjectLocationFilterName]; }
        }

        /// <summary>
        /// The results' sort, "Column ASC,Column DESC"; empty for the default order.
        /// </summary>
        public string ColumnSort
        {
            get { return _columnSort; }
            set { _columnSort = value; }
        }

        /// <summary>
        /// The grouped result columns, separated by ",".
        /// </summary>
        public string GroupedColumns
        {
            get { return _groupedColumns; }
            set { _groupedColumns = value; }
        }

        public void UpdateName()
        {
            AuditingData.Instance.UpdateReportName(ID, Name);
        }

        public void UpdateColumnSort()
        {
            AuditingData.Instance.UpdateReportColumnSort(ID, ColumnSort);
        }

        public void UpdateGroupedColumns()
        {
            AuditingData.Instance.UpdateReportGroupedColumns(ID, GroupedColumns);
        }

        /// <summary>
        /// Stores the schedule, then creates its task. Schedule is set before the task is made, so
        /// a retry after a failed task goes through UpdateSchedule.
        /// </summary>
        public override bool CreateSchedule(ReportSchedule newSchedule, string appPath)
        {
            AuditingData.Instance.CreateReportSchedule(this, newSchedule);
            Schedule = newSchedule;
            AuditingData.Instance.CreateScheduledTask(ID, newSchedule, appPath);
            OnScheduleCreated();
            return true;
        }

        public override void UpdateSchedule(ReportSchedule tempSchedule, string appPath)
        {
            AuditingData.Instance.UpdateReportSchedule(this, tempSchedule);
            Schedule = tempSchedule;
            AuditingData.Instance.UpdateScheduledTask(ID, tempSchedule, appPath);
        }

        /// <summary>
        /// Deletes the schedule's task, then its stored row.
        /// </summary>
        public override void DeleteSchedule()
        {
            Task task = AuditingData.Instance.RetrieveScheduleTask(Schedule);
            if (task != null)
            {
                string taskName = task.Name;
                task.Close();
                new ScheduledTasks().DeleteTask(taskName);
            }
            AuditingData.Instance.DeleteReportSchedule(ID);
            Schedule = null;
            OnScheduleDeleted();
        }

        public override void UpdateDatabaseSettings(ReportDatabaseSettings newSettings, CultureInfo currentCulture)
        {
            DatabaseServer = newSettings.ServerName;
            DatabaseInstance = newSettings.DatabaseName;
            AuthenticationMode = newSettings.AuthenticationMode;
            UserName = newSettings.Username;
            Password = newSettings.Password;
            Timeout = newSettings.Timeout;
            AuditingData.Instance.UpdateReport(this);
        }

        /// <summary>
        /// Takes over the source's filters, sort, grouping and schedule. The schedule gets a new ID,
        /// so that its row and task are the copy's own.
        /// </summary>
        public void CopyFrom(AaReport source)
        {
            ColumnSort = source.ColumnSort;
            GroupedColumns = source.GroupedColumns;
            DateTimeFilter.CopyFrom(source.DateTimeFilter);
            DateTimeFilter.TimeIntervalUnit = source.DateTimeFilter.TimeIntervalUnit;
            UsersFilter.CopyFrom(source.UsersFilter);
            UsersFilter.SIDText = source.UsersFilter.SIDText;
            ServersFilter.CopyFrom(source.ServersFilter);
            EventsFilter.CopyFrom(source.EventsFilter);
            DescriptionFilter.FromData(source.DescriptionFilter.ToData());
            EventIdFilter.AllUsed = source.EventIdFilter.AllUsed;
            EventIdFilter.IsInclusive = source.EventIdFilter.IsInclusive;
            EventIdFilter.DataText = source.EventIdFilter.DataText;
            EventIdFilter.Values.Clear();
            foreach (AaEventIdFilterItemValue value in source.EventIdFilter.Values)
            {
                AaEventIdFilterItemValue copy = new AaEventIdFilterItemValue(value.EventId);
                copy.LogName = value.LogName;
                copy.IsUsed = value.IsUsed;
                EventIdFilter.Values.Add(copy);
            }
            CopySelection(EventLogFilter, source.EventLogFilter);
            CopySelection(EventTypeFilter, source.EventTypeFilter);
            CopySelection(EventCategoryFilter, source.EventCategoryFilter);
            CopySelection(AffectedObjectTypeFilter, source.AffectedObjectTypeFilter);
            CopySelection(AffectedObjectLocationFilter, source.AffectedObjectLocationFilter);
            Schedule = source.Schedule == null ? null : CopySchedule(source.Schedule);
        }

        private static void CopySelection<TValue>(AaSelectionFilterItem<TValue> target, AaSelectionFilterItem<TValue> source)
        {
            target.FromData(source.ToData());
            target.Values.Clear();
            target.Values.AddRange(source.Values);
        }

        private static ReportSchedule CopySchedule(ReportSchedule source)
        {
            ReportSchedule copy = new ReportSchedule(Guid.NewGuid().ToString());
            copy.Description = source.Description;
            copy.Frequency = source.Frequency;
            copy.StartTime = source.StartTime;
            copy.Minutes = source.Minutes;
            copy.Hours = source.Hours;
            copy.Weekday = source.Weekday;
            copy.MonthByDay = source.MonthByDay;
            copy.Day = source.Day;
            copy.Week = source.Week;
            copy.Months.AddRange(source.Months);
            copy.DontSendIfNoResults = source.DontSendIfNoResults;
            copy.EmailAddresses.AddRange(source.EmailAddresses);
            copy.Subject = source.Subject;
            copy.SharePaths.AddRange(source.SharePaths);
            copy.EmailReportFormat = source.EmailReportFormat;
            copy.SharePathReportFormat = source.SharePathReportFormat;
            copy.AccountName = source.AccountName;
            copy.AccountPassword = source.AccountPassword;
            return copy;
        }

        private void OnScheduleCreated()
        {
            Action<AaReport> handler = ScheduleCreated;
            if (handler != null)
            {
                handler(this);
            }
        }

        private void OnScheduleDeleted()
        {
            Action<AaReport> handler = ScheduleDeleted;
            if (handler != null)
            {
                handler(this);
            }
        }
    }
}
