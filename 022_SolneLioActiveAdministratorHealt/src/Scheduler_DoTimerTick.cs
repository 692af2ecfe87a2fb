/*
 * On each timer tick, every running test that is enabled and whose NextTime has passed executes
 * its tasks, gets an event row and is rescheduled.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class Scheduler_DoTimerTick :SchedulerAction
	{
        #region Logic
            public Scheduler_DoTimerTick()
		{
		}
		public override void Execute()
		{
            foreach (HealthMonitoringTest test in _healthMonitoringManager.RunningTests)
            {
                if (test.NextTime <= DateTime.Now && test.IsEnabled())
                {
                    test.ExecuteTasks();
                    new Scheduler_ShowEvents().Execute(test);

                    // NextTime counts from when the tasks finished: with a 5-minute schedule and
                    // tasks ending at 10:00:05, the test is next due at 10:05:05.
                    test.NextTime = DateTime.Now + test.Schedule.TimeSpan;
                    test.UpdateNextTime();
                    test.UpdateIcon();
                }
            }
		}
		#endregion
	}
}
