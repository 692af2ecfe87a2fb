/*
 * Toggles the events control's details panel, choosing the direction from the collapsed state
 * captured at construction.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class Scheduler_ShowHidePanel :SchedulerAction
	{
		#region Logic
		private bool _panelHidden;
		public Scheduler_ShowHidePanel()
		{
			// The state is read only here, so each toggle needs a new instance; calling Execute
			// twice on one instance applies the same change twice.
			_panelHidden = _healthEventsControl.splitContainer1.Panel2Collapsed;
		}
		public override void Execute()
		{
			if (_panelHidden)
			{
				ShowPanel();
			}
			else
			{
				HidePanel();
			}
		}

		private void ShowPanel()
		{
			_healthEventsControl.splitContainer1.Panel2Collapsed = false;
		}

		private void HidePanel()
		{
			_healthEventsControl.splitContainer1.Panel2Collapsed = true;
		}

		#endregion
	}
}
