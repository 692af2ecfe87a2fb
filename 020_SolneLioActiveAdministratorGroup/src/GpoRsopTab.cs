using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// The GPO Modeling tab: the user and computer of a what-if query, where they would move, the options and the resultant GPOs.
    /// </summary>
    public class GpoRsopTab : UserControl
    {
        private FrameworkManager _frameworkManager;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private RsopPathsControl rsopPathsControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private RsopWhatIfScenariosControl rsopWhatIfScenariosControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private RsopOptionsControl rsopOptionsControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private RsopCalculationControl rsopCalculationControl1;

        public GpoRsopTab()
        {
            InitializeComponent();
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("RSOP_TAB", this);
            }
        }

        private void InitializeComponent()
        {
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rsopPathsControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.RsopPathsControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rsopWhatIfScenariosControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.RsopWhatIfScenariosControl();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rsopOptionsControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.RsopOptionsControl();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rsopCalculationControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.RsopCalculationControl();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.rsopPathsControl1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(743, 90);
            this.ultraGroupBox1.Text = "User and Computer";
            // 
            // rsopPathsControl1
            // 
            this.rsopPathsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rsopPathsControl1.Name = "rsopPathsControl1";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.rsopWhatIfScenariosControl1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(743, 240);
            this.ultraGroupBox2.Text = "What-If Scenarios";
            // 
            // rsopWhatIfScenariosControl1
            // 
            this.rsopWhatIfScenariosControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rsopWhatIfScenariosControl1.Name = "rsopWhatIfScenariosControl1";
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.rsopOptionsControl1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(743, 60);
            this.ultraGroupBox3.Text = "Options";
            // 
            // rsopOptionsControl1
            // 
            this.rsopOptionsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rsopOptionsControl1.Name = "rsopOptionsControl1";
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.rsopCalculationControl1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Text = "Resultant Set of Policy";
            // 
            // rsopCalculationControl1
            // 
            this.rsopCalculationControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rsopCalculationControl1.Name = "rsopCalculationControl1";
            // 
            // GpoRsopTab
            // 
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "GpoRsopTab";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Size = new System.Drawing.Size(759, 771);
            this.ResumeLayout(false);
        }
    }
}
