using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// The GPO History tab: the backups of the GPO selected in the history browser.
    /// </summary>
    public class GpoHistoryTab : UserControl
    {
        private FrameworkManager _frameworkManager;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private GpoHistoryControl gpoHistoryControl1;

        public GpoHistoryTab()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("GPO_HISTORY_TAB", this);
            }
        }

        private void InitializeComponent()
        {
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gpoHistoryControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.GpoHistoryControl();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.gpoHistoryControl1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Text = "GPO History";
            // 
            // gpoHistoryControl1
            // 
            this.gpoHistoryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoHistoryControl1.Name = "gpoHistoryControl1";
            // 
            // GpoHistoryTab
            // 
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "GpoHistoryTab";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Size = new System.Drawing.Size(759, 771);
            this.ResumeLayout(false);
        }
    }
}
