/*
 * Logs a test result: Execute appends one row to the Events table with a running id, an icon, the
 * current time, a pass or fail label, the test's description, a severity and the test's details
 * object.
 */
using System;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class Scheduler_ShowEvents :SchedulerAction
	{
		#region Component Designer generated code
		/// <summary>
		/// Static, so every instance shares one sequence starting at 0 for the process.
		/// </summary>
		private static int id;
		private DataTable _dataTableEvents;
		private DataTable _dataTableTests;
		#endregion

		#region Logic
		public Scheduler_ShowEvents()
		{
			_dataTableTests = _healthSchedulerControl._dataSet.Tables["Tests"];
			_dataTableEvents = _healthEventsControl._dataSet.Tables["Events"];
		}

        public void Execute(HealthMonitoringTest test)
        {
            if (test.Passed())
            {
                _dataTableEvents.Rows.Add(new object[] { id++, SystemIcons.Information.ToBitmap(), DateTime.Now, "TEST PASSED", test.Description, Common.EventSeverityEnum.Normal, test.Details });
            }
            
            if (! test.Passed())
            {
                _dataTableEvents.Rows.Add(new object[] { id++, SystemIcons.Exclamation.ToBitmap(), DateTime.Now, "TEST FAILED", test.Description, Common.EventSeverityEnum.Error, test.Details });
            }
        }
		#endregion
	}
}
