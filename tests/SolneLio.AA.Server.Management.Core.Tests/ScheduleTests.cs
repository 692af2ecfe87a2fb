using System;
using System.Threading;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance;
using Xunit;

namespace SolneLio.AA.Server.Management.Core.Tests
{
    public class ScheduleTests
    {
        [Fact]
        public void OneTimeJobRunsAtItsStartDate()
        {
            AsmSchedule schedule = new AsmSchedule { Mode = AsmScheduleMode.OneTime, OneTimeStartDate = DateTime.Now.AddSeconds(1) };
            using (ManualResetEvent ran = new ManualResetEvent(false))
            using (MsScheduleJob job = new MsScheduleJob(Guid.NewGuid(), schedule, () => ran.Set(), "test"))
            {
                job.Enabled = true;
                Assert.True(ran.WaitOne(TimeSpan.FromSeconds(10)));
            }
        }

        [Fact]
        public void OneTimeJobWithPastStartDateNeverRuns()
        {
            AsmSchedule schedule = new AsmSchedule { Mode = AsmScheduleMode.OneTime, OneTimeStartDate = DateTime.Now.AddSeconds(-1) };
            using (ManualResetEvent ran = new ManualResetEvent(false))
            using (MsScheduleJob job = new MsScheduleJob(Guid.NewGuid(), schedule, () => ran.Set(), "test"))
            {
                job.Enabled = true;
                Assert.False(ran.WaitOne(TimeSpan.FromSeconds(2)));
            }
        }

        // 40 days is past what an int of milliseconds holds, 60 days past what the timer takes.
        [Theory]
        [InlineData(40)]
        [InlineData(60)]
        public void OneTimeJobFarAheadCanBeScheduled(int days)
        {
            AsmSchedule schedule = new AsmSchedule { Mode = AsmScheduleMode.OneTime, OneTimeStartDate = DateTime.Now.AddDays(days) };
            using (MsScheduleJob job = new MsScheduleJob(Guid.NewGuid(), schedule, () => { }, "test"))
            {
                Assert.False(job.IsDisposed);
            }
        }

        [Fact]
        public void RescheduledJobCanBeDisposed()
        {
            MsScheduleJob job = new MsScheduleJob(Guid.NewGuid(), new AsmSchedule { Mode = AsmScheduleMode.Daily }, () => { }, "test");
            job.SetSchedule(new AsmSchedule { Mode = AsmScheduleMode.Weekly, Monday = true });

            job.Dispose();

            Assert.True(job.IsDisposed);
        }

        [Fact]
        public void DisabledJobDoesNotInvokeItsHandler()
        {
            bool ran = false;
            using (MsScheduleJob job = new MsScheduleJob(Guid.NewGuid(), new AsmSchedule { Mode = AsmScheduleMode.Daily }, () => ran = true, "test"))
            {
                job.Execute();
                Assert.False(ran);
                Assert.False(job.IsExecuting);
            }
        }

        [Fact]
        public void WeeklyDescriptionListsTheChosenDays()
        {
            AsmSchedule schedule = new AsmSchedule { Mode = AsmScheduleMode.Weekly, Monday = true, Friday = true };
            Assert.Equal(string.Format("Occurs weekly at {0} on days: Monday, Friday", schedule.StartTime.ToShortTimeString()), schedule.ToString());
        }
    }
}
