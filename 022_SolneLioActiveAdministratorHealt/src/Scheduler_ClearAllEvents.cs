/*
 * Clears the event log: the constructor captures the Events table of the events control's data set
 * and Execute removes every row from it, leaving tests and the manager untouched.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using System.Data;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class Scheduler_ClearAllEvents :SchedulerAction
	{
		#region Component Designer generated code
		private static int id;
		private DataTable _dataTableEvents;
		#endregion

		#region Logic
		public Scheduler_ClearAllEvents()
		{
			_dataTableEvents = _healthEventsControl._dataSet.Tables["Events"];
		}

		public override void Execute()
		{
			_dataTableEvents.Rows.Clear();				
		}
		#endregion
	}
}
