using System.Collections.Generic;
using System.Reflection;
using SolneLio.AA.Server.Management.Core.Notification;
using Xunit;

namespace SolneLio.AA.Server.Management.Core.Tests
{
    public class AlertFilterTests
    {
        const string Body = "\r\nUser jdoe was added to Domain Admins by administrator.";

        // NsNotify applies an alert's filters to the mail body of an alert log entry it read from
        // the database (a host here); the AND rule is run directly on a body.
        static bool AllMatch(params AsmAlertFilter[] filters)
        {
            MethodInfo andAll = typeof(NsNotify).GetMethod("AndAllConditions", BindingFlags.NonPublic | BindingFlags.Instance);
            return (bool)andAll.Invoke(new NsNotify(), new object[] { new AsmAlertLog(), new List<AsmAlertFilter>(filters), Body });
        }

        static AsmAlertFilter Filter(string op, string value)
        {
            return new AsmAlertFilter { ConditionOperator = op, ConditionValue = value };
        }

        [Fact]
        public void AllConditionsMatchIgnoringCase()
        {
            Assert.True(AllMatch(Filter("like", "domain admins"), Filter("NOT LIKE", "Guest")));
        }

        [Fact]
        public void OneFailingConditionRejectsTheEvent()
        {
            Assert.False(AllMatch(Filter("LIKE", "Domain Admins"), Filter("NOT LIKE", "jdoe")));
        }
    }
}
