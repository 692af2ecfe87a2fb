/*
 * A HealthMonitorBase subclass with only an empty constructor, so it carries just the inherited
 * chart setup.
 */
using System.Windows.Forms;
using Infragistics.UltraChart.Core.Layers;
using SolneLio.Active_Administrator.Health_Monitoring;
using Infragistics.UltraChart.Shared.Styles;

namespace SolneLio.Active_Administrator.Health_Monitoring
{
  public class FsmoRoleHealthMonitors : HealthMonitorBase
  {
    public FsmoRoleHealthMonitors()
    {
    }
  }
}
