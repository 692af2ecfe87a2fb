/*
 * Copies a grid row's data into the manager: the constructor resolves the row's DataRow, and
 * Execute builds a new HealthMonitoringTest from it and replaces the manager's entry under that
 * test's ID.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using System.Data;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class Scheduler_SyncObjects :SchedulerAction
	{
		private DataRow _dataRow;
		private int _testID;
		public Scheduler_SyncObjects(UltraGridRow gridRow)
		{
			_dataRow = ((DataRowView) gridRow.ListObject).Row;
				_testID = (int) _dataRow["TestID"];
		}
		public override void Execute()
		{
            HealthMonitoringTest test = new HealthMonitoringTest(_dataRow);
            _healthMonitoringManager.ReplaceTest(test.ID, test);
		}
	}
}
