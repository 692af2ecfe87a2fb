using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    /// <summary>
    /// A dashboard slot that lists the samples of the monitor dropped on it.
    /// </summary>
    public class DashboardTablePanel : DashboardDragDropPanel
    {
        private DataGridView dataGridView1;

        public DashboardTablePanel()
        {
            dataGridView1 = new DataGridView();
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            ultraGroupBox1.Controls.Add(dataGridView1);
        }

        protected override void Start()
        {
            base.Start();
            dataGridView1.DataSource = _dataTable;
        }

        protected override void UpdateData()
        {
            base.UpdateData();
            dataGridView1.DataSource = _dataTable;
        }
    }
}
