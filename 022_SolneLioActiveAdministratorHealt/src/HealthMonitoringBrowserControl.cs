/*
 * Hosts the health-monitoring tree, registers itself with the shared FrameworkManager and starts
 * drags of the selected nodes. DoRefreshBrowser rebuilds the tree through a new refresh action on
 * each call.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    public partial class HealthMonitoringBrowserControl : UserControl
    {
        private FrameworkManager _frameworkManager;
        private HealthMonitoring_RefreshBrowserAction _refreshBrowser;
        private UltraTreeNode _clickedNode;

        public HealthMonitoringBrowserControl()
        {
            InitializeComponent();

            _frameworkManager = SolneLio.Active_Administrator.Common.FrameworkManager.Instance;

            // Registration happens only when the singleton instance exists, under the key
            // "HEALTH_BROWSER".
            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("HEALTH_BROWSER", this);

            // Extended selection lets several nodes be dragged together, though the dashboard
            // panel reads only the first.
            this.ultraTreeHealthMonitoringBrowser.Override.SelectionType = SelectType.Extended;
        }

        #region General Action Handling
        public void DoRefreshBrowser()
        {
            // Each call creates a new refresh action, whose constructor clears the tree before
            // Execute builds it again from the template file.
            _refreshBrowser = new HealthMonitoring_RefreshBrowserAction();
            _refreshBrowser.Execute();
        }
        #endregion

        private void ultraTreeHealthMonitoringBrowser_SelectionDragStart(object sender, EventArgs e)
        {
            // Passes the SelectedNodesCollection itself, which the panel retrieves by that type,
            // with Copy as the only allowed effect.
            this.ultraTreeHealthMonitoringBrowser.DoDragDrop(this.ultraTreeHealthMonitoringBrowser.SelectedNodes, DragDropEffects.Copy);
        }
    }
}
