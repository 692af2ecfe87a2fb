using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    /// <summary>
    /// A status light; the dashboard sets the light's image as its background.
    /// </summary>
    public class DashboardIndicatorLight : UserControl
    {
    }
}
