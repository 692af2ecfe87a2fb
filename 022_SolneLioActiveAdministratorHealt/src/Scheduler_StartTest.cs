/*
 * Starts the selected test: marks its row's Status true, rebuilds the manager's copy from the row,
 * adds the test if the manager lacked it, and sets NextTime to now so the next timer tick finds it
 * due.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using System.Data;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class Scheduler_StartTest :SchedulerAction
	{
		#region Logic

		public override void Execute()
		{
			// Status is changed before syncing so the rebuilt test comes from the updated row.
			ChangeStatusToEnabled();
            new Scheduler_SyncObjects (GetSelectedUltraGridRow()).Execute();

			//If test doesn't exist in the manager add it, then update the nextTime
            HealthMonitoringTest test = _healthMonitoringManager.GetTest(SelectedTestID);
            if (test == null)
            {
                test = new HealthMonitoringTest(GetSelectedDataRow());
                _healthMonitoringManager.AddTest(test.ID, test);
            }
			test.NextTime = DateTime.Now;
            test.UpdateNextTime();
        }
		
		private void ChangeStatusToEnabled()
		{
			DataRow dataRow = GetSelectedDataRow();
			dataRow["Status"] = true;
		}


		#endregion
	}
}
