/*
 * Dashboard action whose constructor and Execute have empty bodies; creating it still runs the
 * HEALTH_BROWSER lookup inherited through DashboardAction.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinChart;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class Dashboard_RefreshChartsAction :DashboardAction
	{
		public Dashboard_RefreshChartsAction()
		{
		}
		public virtual void Execute() 
		{
		}
	}
}
