/*
 * Adds a blank test: Execute appends a row to the scheduler's Tests table and registers a
 * HealthMonitoringTest built from that row under its ID.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using System.Data;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class Scheduler_NewGridRow :SchedulerAction
	{
		#region Logic
		/// <summary>
		/// Shared by every instance and starting at 0, so successive adds in one process get 0, 1,
		/// 2 and so on.
		/// </summary>
		private static int id;
		private DataTable _dataTable;
		public Scheduler_NewGridRow()
		{
			_dataTable = _healthSchedulerControl._dataSet.Tables["Tests"];
		}
		public override void Execute()
		{
			// Values fill the table's columns in order; the new test starts with a fresh Schedule,
			// the current time, an Administrators notification list and false.
			DataRow dataRow = _dataTable.Rows.Add(new object[] {id++,
																   Resource1.Yellow_LED,
                                                                   "<Click Here to Edit>",
																   new Schedule(),
																   DateTime.Now,
                                                                   new HealthMonitoringNotificationList("Administrators"), 
                                                                   false 
			}
			); 
			HealthMonitoringTest test = new HealthMonitoringTest(dataRow);
			_healthMonitoringManager.AddTest(test.ID, test);
		}
		#endregion

	}
}
