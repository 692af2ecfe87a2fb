/*
 * Base for scheduler actions. The constructor looks up the registered HEALTH_SCHEDULER and
 * HEALTH_EVENTS controls and the HealthMonitoringManager singleton. The helpers turn the active
 * row of either grid into a test ID, the test's DataRow or grid row, or an event's details.
 */
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class SchedulerAction :ActionBase
	{
        protected HealthMonitoringScheduleTasksControl _healthSchedulerControl;
        protected HealthMonitoringEventsControl _healthEventsControl;
        protected HealthMonitoringManager _healthMonitoringManager;

		#region Constructor
		public SchedulerAction()
		{
            _healthSchedulerControl = (HealthMonitoringScheduleTasksControl) _frameworkManager.GetRegisteredControl("HEALTH_SCHEDULER");
			_healthEventsControl = (HealthMonitoringEventsControl) _frameworkManager.GetRegisteredControl("HEALTH_EVENTS"); 
			_healthMonitoringManager = HealthMonitoringManager.Instance;
		}
		#endregion

		#region Logic
		/// <summary>
		/// Reads the active row as is, without stepping up from a Tasks child row; it needs an
		/// active row whose TestID cell holds a boxed int.
		/// </summary>
		protected int SelectedTestID
		{
			get
			{
				return (int) _healthSchedulerControl.ultraGrid1.ActiveRow.Cells["TestID"].Value;
			}
		}

		protected DataRow GetSelectedDataRow()
		{
            UltraGridRow gridRow = _healthSchedulerControl.ultraGrid1.ActiveRow;
            // A selection in the Tasks band is mapped to its parent test row, one level up only.
            if(gridRow.Band.Key == "Tasks")
            {
                gridRow = gridRow.ParentRow;
            }
			// ListObject must be a DataRowView, so the grid has to be bound to a DataTable or
			// DataView.
			DataRow dataRow = ((DataRowView) gridRow.ListObject).Row;
            return dataRow;
		}

        protected UltraGridRow GetSelectedUltraGridRow()
        {
            UltraGridRow gridRow = _healthSchedulerControl.ultraGrid1.ActiveRow;
            if (gridRow.Band.Key == "Tasks")
            {
                gridRow = gridRow.ParentRow;
            }
            return gridRow;
        }
		protected HealthMonitoringTestDetails GetEventDetails()
		{
			UltraGridRow gridRow = _healthEventsControl.ultraGrid1.ActiveRow; 
			DataRow dataRow = ((DataRowView) gridRow.ListObject).Row;
			// The Details column must hold a HealthMonitoringTestDetails object, or the cast
			// fails.
			HealthMonitoringTestDetails details = (HealthMonitoringTestDetails) dataRow["Details"];
			return details;
		}
		#endregion
	}
}
