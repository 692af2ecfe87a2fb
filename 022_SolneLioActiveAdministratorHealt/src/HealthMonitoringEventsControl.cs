using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    /// <summary>
    /// The results of scheduled test runs, one row per run, with the run's details beside them.
    /// </summary>
    public class HealthMonitoringEventsControl : UserControl
    {
        public DataSet _dataSet;
        public UltraGrid ultraGrid1;
        public SplitContainer splitContainer1;
        public WebBrowser webBrowser1;
        private ContextMenuStrip contextMenuStrip1;
        private FrameworkManager _frameworkManager;

        public HealthMonitoringEventsControl()
        {
            InitializeComponent();
            ultraGrid1.DataSource = InitDataSource();

            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("HEALTH_EVENTS", this);
        }

        /// <summary>
        /// The columns are in the order Scheduler_ShowEvents adds its values.
        /// </summary>
        private DataSet InitDataSource()
        {
            _dataSet = new DataSet();
            DataTable events = _dataSet.Tables.Add("Events");
            events.Columns.Add("EventID", typeof(int));
            events.Columns.Add("Icon", typeof(System.Drawing.Bitmap)).Caption = "";
            events.Columns.Add("Date", typeof(DateTime));
            events.Columns.Add("Result", typeof(string));
            events.Columns.Add("Test Description", typeof(string));
            events.Columns.Add("Severity", typeof(EventSeverityEnum));
            events.Columns.Add("Details", typeof(HealthMonitoringTestDetails));
            return _dataSet;
        }

        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            new Scheduler_ShowEventDetails().Execute();
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer();
            this.ultraGrid1 = new UltraGrid();
            this.webBrowser1 = new WebBrowser();
            this.contextMenuStrip1 = new ContextMenuStrip();
            this.SuspendLayout();
            this.contextMenuStrip1.Items.Add("Show/Hide Details", null, (s, e) => new Scheduler_ShowHidePanel().Execute());
            this.contextMenuStrip1.Items.Add("Clear All Events", null, (s, e) => new Scheduler_ClearAllEvents().Execute());
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.Dock = DockStyle.Fill;
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.AfterRowActivate += new EventHandler(this.ultraGrid1_AfterRowActivate);
            this.webBrowser1.Dock = DockStyle.Fill;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.ultraGrid1);
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.splitContainer1);
            this.Name = "HealthMonitoringEventsControl";
            this.Size = new System.Drawing.Size(600, 300);
            this.ResumeLayout(false);
        }
    }
}
