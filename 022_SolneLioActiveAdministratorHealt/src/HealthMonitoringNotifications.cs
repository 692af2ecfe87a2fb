/*
 * Defines an empty user control. Its constructor runs InitializeComponent, which only creates a
 * component container and sets font-based auto-scaling. Dispose releases that container when
 * disposing.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using SolneLio.Active_Administrator.Health_Monitoring.UI;
using Infragistics.UltraChart.Resources.Appearance;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    public class HealthMonitoringNotifications : UserControl
    {
        private IContainer components;

        public HealthMonitoringNotifications()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
