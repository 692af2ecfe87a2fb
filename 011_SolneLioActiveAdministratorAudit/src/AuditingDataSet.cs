using System;
using System.Data;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// Typed store of Auditing.xml: the Reports table (one row per report, with its filter
    /// selections) and the ReportSchedules table (one row per schedule, keyed by the GUID that also
    /// names its scheduled task). A null string column reads as null; a null value column throws
    /// StrongTypingException, so callers test Is...Null first.
    /// </summary>
    internal class AuditingDataSet : DataSet
    {
        private readonly ReportsDataTable _reports = new ReportsDataTable();
        private readonly ReportSchedulesDataTable _reportSchedules = new ReportSchedulesDataTable();

        internal AuditingDataSet()
        {
            DataSetName = "AuditingDataSet";
            Tables.Add(_reports);
            Tables.Add(_reportSchedules);
        }

        internal ReportsDataTable Reports
        {
            get { return _reports; }
        }

        internal ReportSchedulesDataTable ReportSchedules
        {
            get { return _reportSchedules; }
        }

        internal class ReportsDataTable : DataTable
        {
            internal ReportsDataTable() : base("Reports")
            {
                Columns.Add("ID", typeof(long));
                Columns.Add("Name", typeof(string));
                Columns.Add("SqlServerInstance", typeof(string));
                Columns.Add("DatabaseName", typeof(string));
                Columns.Add("IntegratedSecurity", typeof(bool));
                Columns.Add("Username", typeof(string));
                Columns.Add("Password", typeof(string));
                Columns.Add("Timeout", typeof(int));
                Columns.Add("ColumnSort", typeof(string));
                Columns.Add("GroupedColumns", typeof(string));
                Columns.Add("ReportScheduleID", typeof(Guid));
                Columns.Add("Users", typeof(string));
                Columns.Add("Servers", typeof(string));
                Columns.Add("Events", typeof(string));
                Columns.Add("BeginDateTime", typeof(DateTime));
                Columns.Add("EndDateTime", typeof(DateTime));
                Columns.Add("TimeRangeType", typeof(int));
                Columns.Add("TimeSpanUnit", typeof(int));
                Columns.Add("TimeSpanValue", typeof(int));
                Columns.Add("Descriptions", typeof(string));
                Columns.Add("AffectedObjectTypes", typeof(string));
                Columns.Add("AffectedObjectLocations", typeof(string));
                Columns.Add("EventCategories", typeof(string));
                Columns.Add("EventIds", typeof(string));
                Columns.Add("EventLogs", typeof(string));
                Columns.Add("EventTypes", typeof(string));
                Columns["ID"].AutoIncrement = true;
                Columns["ID"].AutoIncrementSeed = 1;
                PrimaryKey = new DataColumn[] { Columns["ID"] };
            }

            protected override Type GetRowType()
            {
                return typeof(ReportsRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ReportsRow(builder);
            }

            internal ReportsRow NewReportsRow()
            {
                return (ReportsRow)NewRow();
            }

            internal void AddReportsRow(ReportsRow row)
            {
                Rows.Add(row);
            }

            internal ReportsRow FindByID(long id)
            {
                return (ReportsRow)Rows.Find(id);
            }
        }

        internal class ReportsRow : DataRow
        {
            internal ReportsRow(DataRowBuilder builder) : base(builder)
            {
            }

            internal long ID { get { return Get<long>("ID"); } set { this["ID"] = value; } }
            internal string Name { get { return IsNull("Name") ? null : (string)this["Name"]; } set { this["Name"] = value; } }
            internal string SqlServerInstance { get { return IsNull("SqlServerInstance") ? null : (string)this["SqlServerInstance"]; } set { this["SqlServerInstance"] = value; } }
            internal bool IsSqlServerInstanceNull() { return IsNull("SqlServerInstance"); }
            internal string DatabaseName { get { return IsNull("DatabaseName") ? null : (string)this["DatabaseName"]; } set { this["DatabaseName"] = value; } }
            internal bool IsDatabaseNameNull() { return IsNull("DatabaseName"); }
            internal bool IntegratedSecurity { get { return Get<bool>("IntegratedSecurity"); } set { this["IntegratedSecurity"] = value; } }
            internal bool IsIntegratedSecurityNull() { return IsNull("IntegratedSecurity"); }
            internal string Username { get { return IsNull("Username") ? null : (string)this["Username"]; } set { this["Username"] = value; } }
            internal bool IsUsernameNull() { return IsNull("Username"); }
            internal string Password { get { return IsNull("Password") ? null : (string)this["Password"]; } set { this["Password"] = value; } }
            internal bool IsPasswordNull() { return IsNull("Password"); }
            internal int Timeout { get { return Get<int>("Timeout"); } set { this["Timeout"] = value; } }
            internal string ColumnSort { get { return IsNull("ColumnSort") ? null : (string)this["ColumnSort"]; } set { this["ColumnSort"] = value; } }
            internal bool IsColumnSortNull() { return IsNull("ColumnSort"); }
            internal string GroupedColumns { get { return IsNull("GroupedColumns") ? null : (string)this["GroupedColumns"]; } set { this["GroupedColumns"] = value; } }
            internal bool IsGroupedColumnsNull() { return IsNull("GroupedColumns"); }
            internal Guid ReportScheduleID { get { return Get<Guid>("ReportScheduleID"); } set { this["ReportScheduleID"] = value; } }
            internal bool IsReportScheduleIDNull() { return IsNull("ReportScheduleID"); }
            internal string Users { get { return IsNull("Users") ? null : (string)this["Users"]; } set { this["Users"] = value; } }
            internal bool IsUsersNull() { return IsNull("Users"); }
            internal string Servers { get { return IsNull("Servers") ? null : (string)this["Servers"]; } set { this["Servers"] = value; } }
            internal bool IsServersNull() { return IsNull("Servers"); }
            internal string Events { get { return IsNull("Events") ? null : (string)this["Events"]; } set { this["Events"] = value; } }
            internal bool IsEventsNull() { return IsNull("Events"); }
            internal DateTime BeginDateTime { get { return Get<DateTime>("BeginDateTime"); } set { this["BeginDateTime"] = value; } }
            internal bool IsBeginDateTimeNull() { return IsNull("BeginDateTime"); }
            internal DateTime EndDateTime { get { return Get<DateTime>("EndDateTime"); } set { this["EndDateTime"] = value; } }
            internal bool IsEndDateTimeNull() { return IsNull("EndDateTime"); }
            internal int TimeRangeType { get { return Get<int>("TimeRangeType"); } set { this["TimeRangeType"] = value; } }
            internal bool IsTimeRangeTypeNull() { return IsNull("TimeRangeType"); }
            internal int TimeSpanUnit { get { return Get<int>("TimeSpanUnit"); } set { this["TimeSpanUnit"] = value; } }
            internal bool IsTimeSpanUnitNull() { return IsNull("TimeSpanUnit"); }
            internal int TimeSpanValue { get { return Get<int>("TimeSpanValue"); } set { this["TimeSpanValue"] = value; } }
            internal bool IsTimeSpanValueNull() { return IsNull("TimeSpanValue"); }
            internal string Descriptions { get { return IsNull("Descriptions") ? null : (string)this["Descriptions"]; } set { this["Descriptions"] = value; } }
            internal bool IsDescriptionsNull() { return IsNull("Descriptions"); }
            internal string AffectedObjectTypes { get { return IsNull("AffectedObjectTypes") ? null : (string)this["AffectedObjectTypes"]; } set { this["AffectedObjectTypes"] = value; } }
            internal bool IsAffectedObjectTypesNull() { return IsNull("AffectedObjectTypes"); }
            internal string AffectedObjectLocations { get { return IsNull("AffectedObjectLocations") ? null : (string)this["AffectedObjectLocations"]; } set { this["AffectedObjectLocations"] = value; } }
            internal bool IsAffectedObjectLocationsNull() { return IsNull("AffectedObjectLocations"); }
            internal string EventCategories { get { return IsNull("EventCategories") ? null : (string)this["EventCategories"]; } set { this["EventCategories"] = value; } }
            internal bool IsEventCategoriesNull() { return IsNull("EventCategories"); }
            internal string EventIds { get { return IsNull("EventIds") ? null : (string)this["EventIds"]; } set { this["EventIds"] = value; } }
            internal bool IsEventIdsNull() { return IsNull("EventIds"); }
            internal string EventLogs { get { return IsNull("EventLogs") ? null : (string)this["EventLogs"]; } set { this["EventLogs"] = value; } }
            internal bool IsEventLogsNull() { return IsNull("EventLogs"); }
            internal string EventTypes { get { return IsNull("EventTypes") ? null : (string)this["EventTypes"]; } set { this["EventTypes"] = value; } }
            internal bool IsEventTypesNull() { return IsNull("EventTypes"); }

            private T Get<T>(string column)
            {
                if (IsNull(column))
                {
                    throw new StrongTypingException("The value for column '" + column + "' in table 'Reports' is DBNull.", null);
                }
                return (T)this[column];
            }
        }

        internal class ReportSchedulesDataTable : DataTable
        {
            internal ReportSchedulesDataTable() : base("ReportSchedules")
            {
                Columns.Add("ID", typeof(Guid));
                Columns.Add("Version", typeof(string));
                Columns.Add("Name", typeof(string));
                Columns.Add("Description", typeof(string));
                Columns.Add("EmailReportFormat", typeof(int));
                Columns.Add("SharePathReportFormat", typeof(int));
                Columns.Add("TaskFrequency", typeof(int));
                Columns.Add("TaskStartTime", typeof(DateTime));
                Columns.Add("TaskFrequencyMinutes", typeof(int));
                Columns.Add("TaskFrequencyHours", typeof(int));
                Columns.Add("TaskFrequencyWeekday", typeof(int));
                Columns.Add("TaskMonthlyByDay", typeof(bool));
                Columns.Add("TaskFrequencyDay", typeof(int));
                Columns.Add("TaskFrequencyWeek", typeof(int));
                Columns.Add("TaskFrequencyMonths", typeof(string));
                Columns.Add("DontSendZeroResults", typeof(bool));
                Columns.Add("Addresses", typeof(string));
                Columns.Add("Subject", typeof(string));
                Columns.Add("SharePaths", typeof(string));
                PrimaryKey = new DataColumn[] { Columns["ID"] };
            }

            protected override Type GetRowType()
            {
                return typeof(ReportSchedulesRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ReportSchedulesRow(builder);
            }

            internal ReportSchedulesRow NewReportSchedulesRow()
            {
                return (ReportSchedulesRow)NewRow();
            }

            internal void AddReportSchedulesRow(ReportSchedulesRow row)
            {
                Rows.Add(row);
            }

            internal ReportSchedulesRow FindByID(Guid id)
            {
                return (ReportSchedulesRow)Rows.Find(id);
            }
        }

        internal class ReportSchedulesRow : DataRow
        {
            internal ReportSchedulesRow(DataRowBuilder builder) : base(builder)
            {
            }

            internal Guid ID { get { return Get<Guid>("ID"); } set { this["ID"] = value; } }
            internal string Version { get { return IsNull("Version") ? null : (string)this["Version"]; } set { this["Version"] = value; } }
            internal string Name { get { return IsNull("Name") ? null : (string)this["Name"]; } set { this["Name"] = value; } }
            internal string Description { get { return IsNull("Description") ? null : (string)this["Description"]; } set { this["Description"] = value; } }
            internal bool IsDescriptionNull() { return IsNull("Description"); }
            internal int EmailReportFormat { get { return Get<int>("EmailReportFormat"); } set { this["EmailReportFormat"] = value; } }
            internal bool IsEmailReportFormatNull() { return IsNull("EmailReportFormat"); }
            internal int SharePathReportFormat { get { return Get<int>("SharePathReportFormat"); } set { this["SharePathReportFormat"] = value; } }
            internal bool IsSharePathReportFormatNull() { return IsNull("SharePathReportFormat"); }
            internal int TaskFrequency { get { return Get<int>("TaskFrequency"); } set { this["TaskFrequency"] = value; } }
            internal bool IsTaskFrequencyNull() { return IsNull("TaskFrequency"); }
            internal DateTime TaskStartTime { get { return Get<DateTime>("TaskStartTime"); } set { this["TaskStartTime"] = value; } }
            internal bool IsTaskStartTimeNull() { return IsNull("TaskStartTime"); }
            internal int TaskFrequencyMinutes { get { return Get<int>("TaskFrequencyMinutes"); } set { this["TaskFrequencyMinutes"] = value; } }
            internal bool IsTaskFrequencyMinutesNull() { return IsNull("TaskFrequencyMinutes"); }
            internal int TaskFrequencyHours { get { return Get<int>("TaskFrequencyHours"); } set { this["TaskFrequencyHours"] = value; } }
            internal bool IsTaskFrequencyHoursNull() { return IsNull("TaskFrequencyHours"); }
            internal int TaskFrequencyWeekday { get { return Get<int>("TaskFrequencyWeekday"); } set { this["TaskFrequencyWeekday"] = value; } }
            internal bool IsTaskFrequencyWeekdayNull() { return IsNull("TaskFrequencyWeekday"); }
            internal bool TaskMonthlyByDay { get { return Get<bool>("TaskMonthlyByDay"); } set { this["TaskMonthlyByDay"] = value; } }
            internal bool IsTaskMonthlyByDayNull() { return IsNull("TaskMonthlyByDay"); }
            internal int TaskFrequencyDay { get { return Get<int>("TaskFrequencyDay"); } set { this["TaskFrequencyDay"] = value; } }
            internal bool IsTaskFrequencyDayNull() { return IsNull("TaskFrequencyDay"); }
            internal int TaskFrequencyWeek { get { return Get<int>("TaskFrequencyWeek"); } set { this["TaskFrequencyWeek"] = value; } }
            internal bool IsTaskFrequencyWeekNull() { return IsNull("TaskFrequencyWeek"); }
            internal string TaskFrequencyMonths { get { return IsNull("TaskFrequencyMonths") ? null : (string)this["TaskFrequencyMonths"]; } set { this["TaskFrequencyMonths"] = value; } }
            internal bool IsTaskFrequencyMonthsNull() { return IsNull("TaskFrequencyMonths"); }
            internal bool DontSendZeroResults { get { return Get<bool>("DontSendZeroResults"); } set { this["DontSendZeroResults"] = value; } }
            internal bool IsDontSendZeroResultsNull() { return IsNull("DontSendZeroResults"); }
            internal string Addresses { get { return IsNull("Addresses") ? null : (string)this["Addresses"]; } set { this["Addresses"] = value; } }
            internal bool IsAddressesNull() { return IsNull("Addresses"); }
            internal string Subject { get { return IsNull("Subject") ? null : (string)this["Subject"]; } set { this["Subject"] = value; } }
            internal bool IsSubjectNull() { return IsNull("Subject"); }
            internal string SharePaths { get { return IsNull("SharePaths") ? null : (string)this["SharePaths"]; } set { this["SharePaths"] = value; } }
            internal bool IsSharePathsNull() { return IsNull("SharePaths"); }

            private T Get<T>(string column)
            {
                if (IsNull(column))
                {
                    throw new StrongTypingException("The value for column '" + column + "' in table 'ReportSchedules' is DBNull.", null);
                }
                return (T)this[column];
            }
        }
    }
}
