/*
 * Turns a dashboard panel into a drop target for health-monitoring tree nodes, then polls a data
 * provider loaded at run time. A drop takes the HealthMonitoringParams from the first dragged
 * node's Tag. Start titles the group box, arms the timer and calls InitializeDataSource, which
 * loads the provider, creates its instance and calls its init method. Each tick calls UpdateData
 * to refresh the table.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    public partial class DashboardDragDropPanel : UserControl
    {
        private const string HEALTH_MONITORING_NAMESPACE = "SolneLio.Active_Administrator.Health_Monitoring";
        protected DataTable _dataTable;
        protected HealthMonitoringParams _healthParams;
        /// <summary>
        /// Both are set by InitializeDataSource and reused by every UpdateData call, so ticks only
        /// reach the instance created at the latest drop.
        /// </summary>
        private Object _hmInstance;
        private Type _hmType;

        public DashboardDragDropPanel()
        {
            InitializeComponent();
            // Without this the DragOver and DragDrop handlers wired in the designer never fire.
            this.AllowDrop = true;

        }

        private void DashboardDragDropPanel_DragOver(object sender, DragEventArgs e)
        {
            // Only data offered as a SelectedNodesCollection is accepted, which is what the
            // browser tree's drag start supplies; anything else leaves Effect unchanged.
            SelectedNodesCollection nodes = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));
            if (nodes == null)
                return;
            nodes = nodes.Clone() as SelectedNodesCollection;
            if (nodes == null || nodes.Count == 0)
                return;
            // Only the first selected node decides the effect, and other nodes in a
            // multi-selection are ignored. The browser allows only Copy, so the params' effect
            // must include Copy for a drop to happen.
            HealthMonitoringParams hmParams = nodes[0].Tag as HealthMonitoringParams;

            if (hmParams != null)
            {
                e.Effect = hmParams.DragDropEffects;
            }
        }

        private void DashboardDragDropPanel_DragDrop(object sender, DragEventArgs e)
        {
            SelectedNodesCollection nodes = (SelectedNodesCollection)e.Data.GetData(typeof(SelectedNodesCollection));
            if (nodes == null)
                return;
            nodes = nodes.Clone() as SelectedNodesCollection;
            if (nodes == null || nodes.Count == 0)
                return;
            this._healthParams = nodes[0].Tag as HealthMonitoringParams;

            if (_healthParams != null)
            {
                Start();
            }
        }

        /// <summary>
        /// Starts the Timer and updates the content of the Drag and Drop Panel to match the HealthMonitoringParams
        /// </summary>
        protected virtual void Start()
        {
            this.ultraGroupBox1.Text = this._healthParams.Title;

            // SampleRate is in seconds, so 5 gives 5000 ms; it must be at least 1 because
            // Timer.Interval rejects values below 1.
            this.timer1.Interval = this._healthParams.SampleRate * 1000;
            this.timer1.Enabled = true;

            // The Windows Forms timer ticks on the UI thread, so no UpdateData runs before this
            // call returns.
            InitializeDataSource();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            UpdateData();
        }

        protected virtual void UpdateData()
        {
            try
            {
                // The current table is passed in with the params and the returned table replaces
                // it, so each tick can build on the last result; a failed call leaves the old
                // table in place.
                this._dataTable = (DataTable)this._hmType.InvokeMember(this._healthParams.UpdateMethod, 
                                                                       BindingFlags.Default | BindingFlags.InvokeMethod, 
                                                                       null, 
                                                                       this._hmInstance, 
                                                                       new object[] { _healthParams, _dataTable });
            }
            catch
            {
            }
        }

        /// <summary>
        /// Gets the Data Source for the Control
        /// </summary>
        public void InitializeDataSource()
        {

            try
            {
                Assembly assembly = Assembly.LoadFrom(_healthParams.DllToLoad);
                // The class is looked up by full name, e.g. ClassType "X" becomes
                // "SolneLio.Active_Administrator.Health_Monitoring.X".
                this._hmType = assembly.GetType(HEALTH_MONITORING_NAMESPACE + "." + _healthParams.ClassType);
                this._hmInstance = Activator.CreateInstance(this._hmType);

                this._dataTable = (DataTable)this._hmType.InvokeMember(this._healthParams.InitMethod, 
                                                                       BindingFlags.Default | BindingFlags.InvokeMethod, 
                                                                       null, 
                                                                       this._hmInstance, 
                                                                       new object[] { _healthParams });
            }
            catch
            {
            }
        }
    }
}
