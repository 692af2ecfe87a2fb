using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using SolneLio.Common.AuditReporting;

namespace SolneLio.Active_Administrator.Auditing
{
    /// <summary>
    /// The filters of one report and the queries they make over the audit database: each alert
    /// (tblAlertLog) with its computer (tblComputer), account (tblAccount) and changed properties
    /// (tblAlertLogProperty, tblDistinctProperty). A property holds one value, the one the event
    /// recorded, so it is the after value; no before value is stored.
    /// </summary>
    public class AaReportFilter : ReportFilter
    {
        private const string FromClause = " FROM tblAlertLog a LEFT JOIN tblComputer c ON c.ComputerID = a.ComputerID LEFT JOIN tblAccount ac ON ac.AccountID = a.AccountID";
        private const string PropertyJoin = " LEFT JOIN tblAlertLogProperty alp ON alp.AlertLogID = a.AlertLogID LEFT JOIN tblDistinctProperty dp ON dp.DistinctPropertyID = alp.DistinctPropertyID";

        private static readonly string[] ResultColumns = { "AlertLogID", "TimeGenerated", "ComputerName", "AccountDisplayName", "ActionText", "EventDump", "Attr", "BeforeValue", "AfterValue" };
        private const string ResultSelect = "a.AlertLogID, a.TimeGenerated, c.ComputerName, ac.AccountDisplayName, a.ActionText, a.EventDump, dp.PropertyCode AS Attr, CAST(NULL AS nvarchar(400)) AS BeforeValue, dp.PropertyValue AS AfterValue";

        private static readonly string[] ReportColumns = { "AlertLogID", "TimeGenerated", "ComputerName", "AccountDisplayName", "ActionText", "Attr", "ChangeType", "ChangeValue" };
        private const string ReportSelect = "a.AlertLogID, a.TimeGenerated, c.ComputerName, ac.AccountDisplayName, a.ActionText, dp.PropertyCode AS Attr, CASE WHEN dp.DistinctPropertyID IS NULL THEN NULL ELSE N'After' END AS ChangeType, dp.PropertyValue AS ChangeValue";

        public const string DateTimeFilterName = "DateTime";
        public const string UsersFilterName = "Users";
        public const string ServersFilterName = "Servers";
        public const string EventsFilterName = "Events";
        public const string DescriptionFilterName = "Description";
        public const string EventIdFilterName = "EventId";
        public const string EventLogFilterName = "EventLog";
        public const string EventTypeFilterName = "EventType";
        public const string EventCategoryFilterName = "EventCategory";
        public const string AffectedObjectTypeFilterName = "AffectedObjectType";
        public const string AffectedObjectLocationFilterName = "AffectedObjectLocation";

        public AaReportFilter(long reportId)
        {
            _filterComponents[DateTimeFilterName] = new AaDateTimeFilterItem(reportId);
            _filterComponents[UsersFilterName] = new AaUsersFilterItem(reportId);
            _filterComponents[ServersFilterName] = new AaServersFilterItem(reportId);
            _filterComponents[EventsFilterName] = new AaEventsFilterItem(reportId);
            _filterComponents[DescriptionFilterName] = new AaDescriptionFilterItem(reportId);
            _filterComponents[EventIdFilterName] = new AaEventIdFilterItem(reportId);
            _filterComponents[EventLogFilterName] = new AaEventLogFilterItem(reportId);
            _filterComponents[EventTypeFilterName] = new AaEventTypeFilterItem(reportId);
            _filterComponents[EventCategoryFilterName] = new AaEventCategoryFilterItem(reportId);
            _filterComponents[AffectedObjectTypeFilterName] = new AaAffectedObjectTypeFilterItem(reportId);
            _filterComponents[AffectedObjectLocationFilterName] = new AaAffectedObjectLocationFilterItem(reportId);
        }

        /// <summary>
        /// Raised by OnUpdate once the filters have been changed and saved.
        /// </summary>
        public event Action<AaReportFilter> Updated;

        public void OnUpdate()
        {
            Action<AaReportFilter> handler = Updated;
            if (handler != null)
            {
                handler(this);
            }
        }

        /// <summary>
        /// The number of alerts the filters select.
        /// </summary>
        public IDbCommand GetResultsCountCommand()
        {
            SqlCommand command = new SqlCommand();
            command.CommandText = "SELECT COUNT(*)" + FromClause + Where(command);
            return command;
        }

        /// <summary>
        /// The results grid's rows: one per changed property of each selected alert, at most
        /// resultsCount of them (all when 0), sorted by columnSort ("Column ASC,Column DESC").
        /// </summary>
        public IDbCommand GetSqlCommand(int resultsCount, string columnSort)
        {
            return Select(resultsCount, ResultSelect, ResultColumns, columnSort);
        }

        /// <summary>
        /// The printed report's rows: each selected alert with its changed attributes, the kind of
        /// value (After) and the value, grouped by alert, attribute and kind.
        /// </summary>
        public IDbCommand GetBeforeAndAfterSqlCommand(int resultsCount, string columnSort)
        {
            return Select(resultsCount, ReportSelect, ReportColumns, columnSort);
        }

        protected override string GetDeleteQuery()
        {
            return "DELETE a" + FromClause + Where(new SqlCommand());
        }

        protected override string GetResultCountQuery()
        {
            return GetResultsCountCommand().CommandText;
        }

        protected override string GetSqlQuery(int resultsCount)
        {
            return GetSqlCommand(resultsCount, string.Empty).CommandText;
        }

        private IDbCommand Select(int resultsCount, string select, string[] columns, string columnSort)
        {
            SqlCommand command = new SqlCommand();
            StringBuilder sql = new StringBuilder("SELECT ");
            if (resultsCount > 0)
            {
                sql.Append("TOP (@resultsCount) ");
                command.Parameters.AddWithValue("@resultsCount", resultsCount);
            }
            sql.Append(select).Append(FromClause).Append(PropertyJoin).Append(Where(command));
            sql.Append(" ORDER BY ").Append(OrderBy(columns, columnSort));
            command.CommandText = sql.ToString();
            return command;
        }

        /// <summary>
        /// The filters' clauses joined by AND, their parameters added to command.
        /// </summary>
        private string Where(SqlCommand command)
        {
            List<string> clauses = new List<string>();
            foreach (FilterComponent filter in this)
            {
                string text = filter.FilterText;
                if (text.Length > 0)
                {
                    clauses.Add("(" + text + ")");
                    foreach (IDbDataParameter parameter in filter.FilterTextParameters)
                    {
                        command.Parameters.Add(parameter);
                    }
                }
            }
            return clauses.Count == 0 ? string.Empty : " WHERE " + string.Join(" AND ", clauses.ToArray());
        }

        /// <summary>
        /// The sort items naming a column of the query (ResultsOrderBy when none does), then
        /// AlertLogID and Attr so that each alert's rows stay together.
        /// </summary>
        private string OrderBy(string[] columns, string columnSort)
        {
            List<string> sorted = new List<string>();
            List<string> items = new List<string>();
            foreach (string item in (columnSort ?? string.Empty).Split(','))
            {
                string[] parts = item.Trim().Split(' ');
                if (Array.IndexOf(columns, parts[0]) >= 0 && !sorted.Contains(parts[0]))
                {
                    sorted.Add(parts[0]);
                    items.Add(parts[0] + (parts.Length > 1 && parts[1].Equals("DESC", StringComparison.OrdinalIgnoreCase) ? " DESC" : " ASC"));
                }
            }
            if (items.Count == 0)
            {
                string column = ResultsOrderBy == ResultsOrderByType.Account_Asc || ResultsOrderBy == ResultsOrderByType.Account_Desc ? "AccountDisplayName" : "TimeGenerated";
                sorted.Add(column);
                items.Add(column + (ResultsOrderBy == ResultsOrderByType.Account_Asc || ResultsOrderBy == ResultsOrderByType.Time_Generated_Asc ? " ASC" : " DESC"));
            }
            foreach (string column in new string[] { "AlertLogID", "Attr" })
            {
                if (!sorted.Contains(column))
                {
                    items.Add(column);
                }
            }
            return string.Join(", ", items.ToArray());
        }
    }
}
