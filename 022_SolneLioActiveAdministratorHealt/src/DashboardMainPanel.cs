using System.Windows.Forms;
using Infragistics.Win.UltraWinChart;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    /// <summary>
    /// The large dashboard slot: two charts side by side of the monitor dropped on it, whose
    /// view angles the dashboard's sliders turn.
    /// </summary>
    public class DashboardMainPanel : DashboardDragDropPanel
    {
        public UltraChart ultraChart1;
        public UltraChart ultraChart2;

        public DashboardMainPanel()
        {
            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            ultraChart1 = new UltraChart();
            ultraChart1.Dock = DockStyle.Fill;
            ultraChart2 = new UltraChart();
            ultraChart2.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(ultraChart1);
            split.Panel2.Controls.Add(ultraChart2);
            ultraGroupBox1.Controls.Add(split);
        }

        protected override void Start()
        {
            base.Start();
            ultraChart1.ChartType = _healthParams.MonitorChartType;
            ShowData();
        }

        protected override void UpdateData()
        {
            base.UpdateData();
            ShowData();
        }

        private void ShowData()
        {
            ultraChart1.DataSource = _dataTable;
            ultraChart1.DataBind();
            ultraChart2.DataSource = _dataTable;
            ultraChart2.DataBind();
        }
    }
}
