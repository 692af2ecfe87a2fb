using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI.Controls.Dashboard
{
    /// <summary>
    /// The banner across the top of the dashboard.
    /// </summary>
    public class DashboardInformationPanel : UserControl
    {
    }
}
