using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Health_Monitoring.UI;
using Xunit;

// The monitoring manager is a process-wide singleton, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolneLio.Active_Administrator.Health_Monitoring.Tests
{
    public class HealthMonitoringTests
    {
        static HealthMonitoringParams Monitor(string classType, string updateMethod)
        {
            HealthMonitoringParams p = new HealthMonitoringParams();
            p.DllToLoad = typeof(NetworkHealthMonitors).Assembly.Location;
            p.ClassType = classType;
            p.UpdateMethod = updateMethod;
            return p;
        }

        [Fact]
        public void PingAndPerformanceCounterMonitorsReport()
        {
            HealthMonitoringResults ping = new NetworkHealthMonitors().Ping(Monitor("NetworkHealthMonitors", "Ping"), "127.0.0.1");
            Assert.Equal(EventType.Default, ping.ResultEventType);
            Assert.Equal("Success", ping.Message);

            HealthMonitoringParams cpu = Monitor("PerformanceHealthMonitors", "GetNextPerfCounter");
            cpu.SampleMax = 3;
            cpu.CounterObject = "Processor";
            cpu.CounterName = "% Processor Time";
            cpu.CounterInstance = "_Total";
            PerformanceHealthMonitors monitor = new PerformanceHealthMonitors();
            DataTable samples = monitor.InitPerfCounters(cpu);
            monitor.GetNextPerfCounter(cpu, samples);
            monitor.GetNextPerfCounter(cpu, samples);
            // The newest sample is last; the table keeps its three columns.
            Assert.Equal(3, samples.Rows[0].ItemArray.Length);
            Assert.IsType<float>(samples.Rows[0][2]);

            // A task whose monitor class cannot be found reports an error.
            DataTable tasks = new DataTable();
            foreach (string column in new[] { "TestID", "Task", "Target", "Notification Rules", "Health Monitoring Params" })
                tasks.Columns.Add(column, typeof(object));
            HealthMonitoringTask task = new HealthMonitoringTask(tasks.Rows.Add(1, "Ping", "127.0.0.1", DBNull.Value, Monitor("NoSuchMonitor", "Ping")));
            task.Execute();
            Assert.Equal(EventType.Error, task.ResultEventType);
        }

        [Fact]
        public void EveryBrowserRefreshBuildsTheTreeAgain()
        {
            HealthMonitoringBrowserControl browser = new HealthMonitoringBrowserControl();
            browser.DoRefreshBrowser();
            browser.ultraTreeHealthMonitoringBrowser.Nodes.Clear();
            browser.DoRefreshBrowser();
            Assert.Equal(1, browser.ultraTreeHealthMonitoringBrowser.Nodes.Count);
        }

        [Fact]
        public void SchedulerStartTickAndStopRunATestsTasks()
        {
            // NavigationManager's constructor binds to the current domain, which is not here.
            FieldInfo field = typeof(NavigationManager).GetField("_manager", BindingFlags.NonPublic | BindingFlags.Static);
            if (field.GetValue(null) == null)
                field.SetValue(null, FormatterServices.GetUninitializedObject(typeof(NavigationManager)));
            HealthMonitoringScheduleTasksControl scheduler = new HealthMonitoringScheduleTasksControl();
            HealthMonitoringEventsControl events = new HealthMonitoringEventsControl();
            scheduler.CreateControl();

            new Scheduler_NewGridRow().Execute();
            DataRow testRow = scheduler._dataSet.Tables["Tests"].Rows.Cast<DataRow>().Last();
            scheduler._dataSet.Tables["Tasks"].Rows.Add(testRow["TestID"], "Ping", "127.0.0.1",
                new HealthMonitoringNotificationRules("Fails one time", 1, 1), Monitor("NetworkHealthMonitors", "Ping"));
            DataGridView grid = (DataGridView)scheduler.Controls.Find("ultraGrid1", true).Single();
            grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["Test Description"];

            new Scheduler_StartTest().Execute();
            new Scheduler_DoTimerTick().Execute();
            HealthMonitoringTest test = HealthMonitoringManager.Instance.GetTest((int)testRow["TestID"]);
            DataTable log = events._dataSet.Tables["Events"];
            Assert.Equal("TEST PASSED", log.Rows.Cast<DataRow>().Last()["Result"]);
            Assert.Contains("Ping 127.0.0.1: " + EventType.Default, test.Details.Body);
            // The default schedule runs hourly, counted from this run; before then a tick skips it.
            Assert.True((DateTime)testRow["Next Execution"] > DateTime.Now.AddMinutes(59));
            int runs = log.Rows.Count;
            new Scheduler_DoTimerTick().Execute();

            // A stopped test is not run even when due.
            new Scheduler_StopTest().Execute();
            HealthMonitoringManager.Instance.GetTest((int)testRow["TestID"]).NextTime = DateTime.Now;
            new Scheduler_DoTimerTick().Execute();
            Assert.Equal(runs, log.Rows.Count);
        }
    }
}
