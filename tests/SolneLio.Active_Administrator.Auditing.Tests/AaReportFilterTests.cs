using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using SolneLio.Active_Administrator.Auditing;
using SolneLio.Common.AuditReporting;
using Xunit;

namespace SolneLio.Active_Administrator.Auditing.Tests
{
    /// <summary>
    /// Filters edited, saved with the report (Auditing.xml), read back and turned into the
    /// report's SQL. There is no SQL Server here: a filter's Retrieve reads its stored selection
    /// and then stops at the audit database's value list (a local port that drops the connection).
    /// </summary>
    [Collection("Auditing.xml")]
    public class AaReportFilterTests : IDisposable
    {
        private readonly AaReport _report;

        public AaReportFilterTests()
        {
            _report = (AaReport)AuditingManager.Instance.CreateNewReport("Filter test " + Guid.NewGuid(), RefusingSqlServer.Address, "AuditDb");
            _report.Timeout = 1;
        }

        public void Dispose()
        {
            AuditingManager.Instance.DeleteReport(_report);
        }

        private static void RetrieveUpToDatabase(FilterComponent filter)
        {
            Assert.ThrowsAny<SqlException>(() => filter.Retrieve());
        }

        private static object Parameter(IDbCommand command, string name)
        {
            return ((IDataParameter)command.Parameters[name]).Value;
        }

        [Fact]
        public void ListFilters_AreSavedReadBackAndQueriedWithParameters()
        {
            AaUsersFilterItem users = _report.UsersFilter;
            users.Values.Add(new UsersFilterComponentValue(1) { SID = "S-1-5-21-1", Name = "alice", IsUsed = true });
            users.Values.Add(new UsersFilterComponentValue(2) { SID = "S-1-5-21-2", Name = "bob", IsUsed = true });
            users.AllUsed = false;
            users.IsInclusive = false;
            _report.ServersFilter.Values.Add(new ServersFilterComponentValue(1) { Name = "DC1", IsUsed = true });
            _report.ServersFilter.AllUsed = false;
            _report.EventsFilter.Values.Add(new EventsFilterComponentValue(1033, "AAUSRCREATE") { IsUsed = true });
            _report.EventsFilter.AllUsed = false;
            _report.EventLogFilter.SelectedValues.Add("Security");
            _report.EventLogFilter.AllUsed = false;
            _report.EventCategoryFilter.SelectedValues.Add("Account Management");
            _report.EventCategoryFilter.AllUsed = false;
            _report.EventIdFilter.Values.Add(new AaEventIdFilterItemValue(4720) { IsUsed = true });
            _report.EventIdFilter.AllUsed = false;
            _report.EventTypeFilter.SelectedValues.Add("Failure");
            _report.EventTypeFilter.AllUsed = false;
            _report.AffectedObjectTypeFilter.SelectedValues.Add("User");
            _report.AffectedObjectTypeFilter.AllSelected = false;
            _report.AffectedObjectLocationFilter.SelectedValues.Add("OU=Sales,DC=example,DC=test");
            _report.AffectedObjectLocationFilter.AllSelected = false;
            foreach (FilterComponent filter in _report.FilterComponents)
            {
                filter.Update();
            }

            foreach (FilterComponent filter in _report.FilterComponents)
            {
                filter.Reset();
            }
            RetrieveUpToDatabase(users);
            RetrieveUpToDatabase(_report.ServersFilter);
            RetrieveUpToDatabase(_report.EventsFilter);
            RetrieveUpToDatabase(_report.EventLogFilter);
            RetrieveUpToDatabase(_report.EventCategoryFilter);
            RetrieveUpToDatabase(_report.EventIdFilter);
            RetrieveUpToDatabase(_report.EventTypeFilter);
            RetrieveUpToDatabase(_report.AffectedObjectTypeFilter);
            RetrieveUpToDatabase(_report.AffectedObjectLocationFilter);

            Assert.False(users.AllUsed);
            Assert.False(users.IsInclusive);
            Assert.Equal("*S-1-5-21-1|S-1-5-21-2", users.SIDText);
            Assert.Equal(new[] { "Failure" }, _report.EventTypeFilter.SelectedValues);
            Assert.Equal(new[] { "OU=Sales,DC=example,DC=test" }, _report.AffectedObjectLocationFilter.SelectedValues);

            IDbCommand command = _report.ReportFilter.GetSqlCommand(1000, "ComputerName ASC,Bogus DESC");
            Assert.Contains("ac.AccountSid NOT IN (@user0, @user1)", command.CommandText);
            Assert.Contains("c.ComputerName IN (@server0)", command.CommandText);
            Assert.Contains("a.EventDefinitionCode IN (@event0)", command.CommandText);
            Assert.Contains("WHERE LogName IN (@EventLog0)", command.CommandText);
            Assert.Contains("WHERE EventCategory IN (@EventCategory0)", command.CommandText);
            Assert.Contains("WHERE EventCode IN (@eventId0)", command.CommandText);
            Assert.Contains("WHERE EventType IN (@EventType0)", command.CommandText);
            Assert.Contains("WHERE DefinitionType IN (@objectType0)", command.CommandText);
            Assert.Contains("dp.PropertyValue IN (@location0)", command.CommandText);
            Assert.EndsWith("ORDER BY ComputerName ASC, AlertLogID, Attr", command.CommandText);
            Assert.Equal("S-1-5-21-2", Parameter(command, "@user1"));
            Assert.Equal("DC1", Parameter(command, "@server0"));
            Assert.Equal("Account Management", Parameter(command, "@EventCategory0"));
            Assert.Equal(4720, Parameter(command, "@eventId0"));
            Assert.Equal(1000, Parameter(command, "@resultsCount"));
            Assert.DoesNotContain("BeforeValue", _report.ReportFilter.GetBeforeAndAfterSqlCommand(0, "").CommandText);
        }

        [Fact]
        public void DescriptionAndDateTimeFilters_AreSavedReadBackAndQueriedWithParameters()
        {
            AaDescriptionFilterItem description = _report.DescriptionFilter;
            description.Values.Add("password");
            description.Values.Add("reset");
            description.FindAll = true;
            description.Inclusive = false;
            description.Update();
            AaDateTimeFilterItem dateTime = _report.DateTimeFilter;
            dateTime.DateTimeType = DateTimeFilterType.Range;
            dateTime.StartTime = new DateTime(2026, 1, 1, 8, 0, 0, DateTimeKind.Local);
            dateTime.EndTime = new DateTime(2026, 1, 2, 8, 0, 0, DateTimeKind.Local);
            dateTime.Update();

            description.Reset();
            dateTime.Reset();
            description.Retrieve();
            dateTime.Retrieve();

            Assert.Equal(new[] { "password", "reset" }, description.Values);
            Assert.True(description.FindAll);
            Assert.False(description.Inclusive);
            Assert.Equal(DateTimeFilterType.Range, dateTime.DateTimeType);
            IDbCommand command = _report.ReportFilter.GetResultsCountCommand();
            Assert.Contains("NOT (a.ActionText LIKE @description0 AND a.ActionText LIKE @description1)", command.CommandText);
            Assert.Contains("a.TimeGenerated BETWEEN @startTime AND @endTime", command.CommandText);
            Assert.Equal("%reset%", Parameter(command, "@description1"));
            Assert.Equal(new DateTime(2026, 1, 1, 8, 0, 0, DateTimeKind.Local).ToUniversalTime(), Parameter(command, "@startTime"));
        }

        [Fact]
        public void RelativeDateTimeFilter_ReachesBackItsSpanFromNow()
        {
            AaDateTimeFilterItem dateTime = _report.DateTimeFilter;
            dateTime.Reset();
            dateTime.TimeInterval = 2;
            dateTime.TimeIntervalUnit = DateTimeSpanUnit.Weeks;

            Assert.Equal("a.TimeGenerated >= @startTime", dateTime.FilterText);
            DateTime start = (DateTime)dateTime.FilterTextParameters.Single().Value;
            Assert.InRange(DateTime.UtcNow.AddDays(-14) - start, TimeSpan.Zero, TimeSpan.FromMinutes(1));
        }
    }
}
