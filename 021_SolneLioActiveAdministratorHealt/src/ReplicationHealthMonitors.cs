/*
 * A HealthMonitorBase subclass with only an empty constructor, adding nothing to the inherited
 * chart setup.
 */
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Shared.Styles;
using SolneLio.Active_Administrator.Health_Monitoring;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  public class ReplicationHealthMonitors : HealthMonitorBase
  {
    public ReplicationHealthMonitors()
    {
    }
  }
}
