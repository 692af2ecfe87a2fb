using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// The GPO Repository tab: the GPOs of the offline repository domain selected in the browser.
    /// </summary>
    public class GpoOfflineRepositoryTab : UserControl
    {
        private FrameworkManager _frameworkManager;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private GpoOfflineRepositoryControl gpoOfflineRepositoryControl1;

        public GpoOfflineRepositoryTab()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("GPO_REPOSITORY_TAB", this);
            }
        }

        private void InitializeComponent()
        {
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gpoOfflineRepositoryControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.GpoOfflineRepositoryControl();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.gpoOfflineRepositoryControl1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Text = "Offline GPO Repository";
            // 
            // gpoOfflineRepositoryControl1
            // 
            this.gpoOfflineRepositoryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoOfflineRepositoryControl1.Name = "gpoOfflineRepositoryControl1";
            // 
            // GpoOfflineRepositoryTab
            // 
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "GpoOfflineRepositoryTab";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Size = new System.Drawing.Size(759, 771);
            this.ResumeLayout(false);
        }
    }
}
