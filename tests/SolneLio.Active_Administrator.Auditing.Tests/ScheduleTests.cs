using System;
using SolneLio.Active_Administrator.Auditing;
using SolneLio.Common.AuditReporting;
using SolneLio.Common.TaskScheduler;
using Xunit;

namespace SolneLio.Active_Administrator.Auditing.Tests
{
    /// <summary>
    /// A schedule is a row of Auditing.xml plus a task (kept by the Task Scheduler stand-in) that
    /// runs AuditingReportTool.exe with the report ID. Saving the run-as account then needs the
    /// Windows LSA (advapi32), which is not here.
    /// </summary>
    [Collection("Auditing.xml")]
    public class ScheduleTests
    {
        [Fact]
        public void Schedule_IsCreatedAsTaskAndCleared()
        {
            AaReport report = (AaReport)AuditingManager.Instance.CreateNewReport("Schedule test " + Guid.NewGuid(), RefusingSqlServer.Address, "AuditDb");
            ReportSchedule schedule = new ReportSchedule(Guid.NewGuid().ToString());
            schedule.Frequency = ReportScheduleFrequencyType.Weekly;
            schedule.Weekday = DayOfWeek.Tuesday;
            schedule.StartTime = new DateTime(2026, 1, 1, 6, 30, 0);
            schedule.SharePaths.Add("/tmp/reports");
            int deleted = 0;
            report.ScheduleDeleted += r => deleted++;
            string taskName = "Active Administrator Reporting - {" + schedule.ID + "}";

            Assert.Throws<DllNotFoundException>(() => report.CreateSchedule(schedule, "/opt/aa"));

            Task task = new ScheduledTasks().OpenTask(taskName);
            Assert.Equal("/opt/aa\\AuditingReportTool.exe", task.ApplicationName);
            Assert.Equal(report.ID.ToString(), task.Parameters);
            WeeklyTrigger trigger = Assert.IsType<WeeklyTrigger>(Assert.Single(task.Triggers));
            Assert.Equal(DaysOfTheWeek.Tuesday, trigger.WeekDays);
            Assert.Equal(6, trigger.StartHour);
            Assert.Same(schedule, report.Schedule);

            AuditingManager.Instance.DeleteReport(report);

            Assert.Null(new ScheduledTasks().OpenTask(taskName));
            Assert.Null(report.Schedule);
            Assert.Equal(1, deleted);
        }
    }
}
