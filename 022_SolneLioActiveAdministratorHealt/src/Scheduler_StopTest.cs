/*
 * Stops the selected test by setting its row's Status to false and replacing the manager's test
 * with one rebuilt from that row; the test stays registered.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using System.Data;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class Scheduler_StopTest :SchedulerAction
	{
		#region Logic

		public override void Execute()
		{
			ChangeStatusToDisabled();
            new Scheduler_SyncObjects(GetSelectedUltraGridRow()).Execute();
		}

		private void ChangeStatusToDisabled()
		{
			DataRow dataRow = GetSelectedDataRow();
			dataRow["Status"] = false;
		}
		#endregion
	}
}
