using System;
using SolneLio.Common.AuditReporting;
using Xunit;

namespace SolneLio.Common.AuditReporting.Tests
{
    public class FilterTextTests
    {
        // The auditing library derives its filter items from these bases; only the text rules of
        // the bases are under test here.
        private class DateTimeItem : DateTimeFilterComponent
        {
            public override DateTimeFilterComponent CreateCopy() { return new DateTimeItem(); }
            public override void Retrieve() { }
            public override void Update() { }
            public override void Reset() { }
            protected override string GetFilterText() { return string.Empty; }
        }

        private class UsersItem : UsersFilterComponent
        {
            public override UsersFilterComponent CreateCopy() { return new UsersItem(); }
            public override void Retrieve() { }
            public override void Update() { }
            public override void Reset() { }
            protected override string GetFilterText() { return string.Empty; }
        }

        [Fact]
        public void RelativeWindowReadsAsThePastSpan()
        {
            DateTimeItem item = new DateTimeItem();
            item.DateTimeType = DateTimeFilterType.LastAge;
            item.TimeInterval = 2;

            Assert.StartsWith("The past 2 hours from ", item.Text);
        }

        [Fact]
        public void CopyFromTakesTheEditedUnits()
        {
            DateTimeItem live = new DateTimeItem();
            DateTimeItem edited = new DateTimeItem();
            edited.DateTimeType = DateTimeFilterType.LastAge;
            edited.TimeInterval = 2;
            edited.TimeIntervalUnit = DateTimeSpanUnit.Days;
            edited.TimeSpanUnit = DateTimeSpanUnit.Days;

            live.CopyFrom(edited);

            Assert.StartsWith("The past 2 days from ", live.Text);
        }

        [Fact]
        public void ScheduledRunWindowReadsAsStartToEnd()
        {
            DateTimeItem item = new DateTimeItem();
            item.DateTimeType = DateTimeFilterType.RelativeTime;
            item.StartTime = new DateTime(2020, 3, 1, 8, 0, 0);
            item.EndTime = new DateTime(2020, 3, 2, 8, 0, 0);

            Assert.Equal(item.StartTime.ToLongDateString() + " " + item.StartTime.ToShortTimeString() + " to "
                + item.EndTime.ToLongDateString() + " " + item.EndTime.ToShortTimeString(), item.Text);
        }

        [Fact]
        public void ExcludingUsersListsGroupsAsMembersOf()
        {
            UsersItem item = new UsersItem();
            item.AllUsed = false;
            item.IsInclusive = false;
            UsersFilterComponentValue group = new UsersFilterComponentValue(1);
            group.Name = "Admins";
            group.IsGroup = true;
            UsersFilterComponentValue user = new UsersFilterComponentValue(2);
            user.Name = "bob";
            user.IsUsed = true;
            item.Values.Add(group);
            item.Values.Add(user);

            Assert.Equal("EXCLUDING Members of Admins, bob", item.Text);
        }
    }
}
