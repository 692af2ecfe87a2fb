/*
 * Empty base for dashboard actions; constructing one still runs HealthMonitoringAction's
 * browser-control lookup.
 */
namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
	public class DashboardAction :HealthMonitoringAction
	{
		public DashboardAction()
		{
		}
		public virtual void Execute() 
		{
		}

	}
}
