using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// The Group Policy Objects tab: the summary, links and security filters of the GPO selected in the browser.
    /// </summary>
    public class GpoObjectsTab : UserControl
    {
        private FrameworkManager _frameworkManager;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private GpoSummaryControl gpoSummaryControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private GpoLinksControl gpoLinksControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private GpoGroupFiltersControl gpoGroupFiltersControl1;

        public GpoObjectsTab()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("GPO_TAB", this);
            }
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gpoSummaryControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.GpoSummaryControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gpoLinksControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.GpoLinksControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gpoGroupFiltersControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.GpoGroupFiltersControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.gpoSummaryControl1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(743, 175);
            this.ultraGroupBox1.Text = "Summary Information";
            // 
            // gpoSummaryControl1
            // 
            this.gpoSummaryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoSummaryControl1.Name = "gpoSummaryControl1";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.gpoLinksControl1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Text = "Links";
            // 
            // gpoLinksControl1
            // 
            this.gpoLinksControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoLinksControl1.Name = "gpoLinksControl1";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.gpoGroupFiltersControl1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Text = "Security Group Filters";
            // 
            // gpoGroupFiltersControl1
            // 
            this.gpoGroupFiltersControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoGroupFiltersControl1.Name = "gpoGroupFiltersControl1";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.ultraGroupBox3);
            this.splitContainer1.Size = new System.Drawing.Size(743, 500);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.SplitterWidth = 3;
            // 
            // GpoObjectsTab
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "GpoObjectsTab";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Size = new System.Drawing.Size(759, 771);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
