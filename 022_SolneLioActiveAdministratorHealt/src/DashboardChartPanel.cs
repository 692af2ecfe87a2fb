using Infragistics.Win.UltraWinChart;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    /// <summary>
    /// A dashboard slot that charts the monitor dropped on it.
    /// </summary>
    public class DashboardChartPanel : DashboardDragDropPanel
    {
        public UltraChart ultraChart1;

        public DashboardChartPanel()
        {
            ultraChart1 = new UltraChart();
            ultraChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraGroupBox1.Controls.Add(ultraChart1);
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
        }
    }
}
