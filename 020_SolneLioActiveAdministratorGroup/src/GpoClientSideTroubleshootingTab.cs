using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// The Client Side Troubleshooting tab: the logging options and the Group Policy events of the computer, OU or site selected in the browser.
    /// </summary>
    public class GpoClientSideTroubleshootingTab : UserControl
    {
        private FrameworkManager _frameworkManager;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private GpoVerboseLoggingOptionsControl gpoVerboseLoggingOptionsControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private GpoEventsControl gpoEventsControl1;

        public GpoClientSideTroubleshootingTab()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("CLIENT_SIDE_TROUBLESHOOTING_TAB", this);
            }
        }

        private void InitializeComponent()
        {
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gpoVerboseLoggingOptionsControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.GpoVerboseLoggingOptionsControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gpoEventsControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.GpoEventsControl();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.gpoVerboseLoggingOptionsControl1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(743, 130);
            this.ultraGroupBox1.Text = "Logging Options";
            // 
            // gpoVerboseLoggingOptionsControl1
            // 
            this.gpoVerboseLoggingOptionsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoVerboseLoggingOptionsControl1.Name = "gpoVerboseLoggingOptionsControl1";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.gpoEventsControl1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Text = "Group Policy Events";
            // 
            // gpoEventsControl1
            // 
            this.gpoEventsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoEventsControl1.Name = "gpoEventsControl1";
            // 
            // GpoClientSideTroubleshootingTab
            // 
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "GpoClientSideTroubleshootingTab";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Size = new System.Drawing.Size(759, 771);
            this.ResumeLayout(false);
        }
    }
}
