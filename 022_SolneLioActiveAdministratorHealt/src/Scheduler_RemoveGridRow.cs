/*
 * Deletes whatever row is active in the scheduler grid; a selected Tasks child row is deleted
 * itself, not its parent test, and the manager's tests are not changed here.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using System.Data;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class Scheduler_RemoveGridRow :SchedulerAction
	{
		#region Component Designer generated code
		private DataTable _dataTable;
		#endregion
		#region Logic
		public Scheduler_RemoveGridRow()
		{
			_dataTable = _healthSchedulerControl._dataSet.Tables["Tests"];
		}
		public override void Execute()
		{
			_healthSchedulerControl.ultraGrid1.ActiveRow.Delete();
		}
		#endregion
	}
}
