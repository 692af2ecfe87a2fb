/*
 * Base class for actions on the health-monitoring browser. Its constructor fetches the control
 * registered as HEALTH_BROWSER from the framework manager inherited from ActionBase and caches
 * that control's tree. Both are therefore in place before any subclass constructor body runs.
 */
using System.Net.Mail;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{  
    public class HealthMonitoringAction : SolneLio.Active_Administrator.Common.ActionBase 
    {
        protected HealthMonitoringBrowserControl _healthMonitoringBrowserControl;
        protected UltraTree _browserTreeView;

        public HealthMonitoringAction()
        {
            _healthMonitoringBrowserControl = (HealthMonitoringBrowserControl) _frameworkManager.GetRegisteredControl("HEALTH_BROWSER");
            _browserTreeView = _healthMonitoringBrowserControl.ultraTreeHealthMonitoringBrowser;
        }
        public virtual void Execute() 
        {
        }
	}
}
