using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// The Group Policy Objects (by Container) tab: the links of the container selected in the browser, whether it blocks inheritance, and the GPOs that reach it.
    /// </summary>
    public class GpoObjectsByContainerTab : UserControl
    {
        private FrameworkManager _frameworkManager;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private GpoByContainerSummaryControl gpoByContainerSummaryControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private GpoByContainerLinksControl gpoByContainerLinksControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private GpoRsopControl gpoRsopControl1;

        public GpoObjectsByContainerTab()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("GPO_BY_CONTAINER_TAB", this);
            }
        }

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gpoByContainerSummaryControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.GpoByContainerSummaryControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gpoByContainerLinksControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.GpoByContainerLinksControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gpoRsopControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.GpoRsopControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.gpoByContainerSummaryControl1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(743, 70);
            this.ultraGroupBox1.Text = "Summary Information";
            // 
            // gpoByContainerSummaryControl1
            // 
            this.gpoByContainerSummaryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoByContainerSummaryControl1.Name = "gpoByContainerSummaryControl1";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.gpoByContainerLinksControl1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Text = "Linked Group Policy Objects";
            // 
            // gpoByContainerLinksControl1
            // 
            this.gpoByContainerLinksControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoByContainerLinksControl1.Name = "gpoByContainerLinksControl1";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.gpoRsopControl1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Text = "Resultant Set of Policy";
            // 
            // gpoRsopControl1
            // 
            this.gpoRsopControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoRsopControl1.Name = "gpoRsopControl1";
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
            // GpoObjectsByContainerTab
            // 
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "GpoObjectsByContainerTab";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Size = new System.Drawing.Size(759, 771);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
