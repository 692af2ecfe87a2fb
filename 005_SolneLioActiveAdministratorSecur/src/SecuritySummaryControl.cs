using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Summary of the selected directory object: its name, path and owner.
    /// </summary>
    public class SecuritySummaryControl : UserControl
    {
        private FrameworkManager _frameworkManager;
        private TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelName;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelPath;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelOwner;

        public SecuritySummaryControl()
        {
            InitializeComponent();
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("SECURITY_SUMMARY", this);
        }

        /// <summary>
        /// Empties the name, path and owner.
        /// </summary>
        public void Clear()
        {
            ultraLabelName.Text = "";
            ultraLabelPath.Text = "";
            ultraLabelOwner.Text = "";
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelName = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPath = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelOwner = new Infragistics.Win.Misc.UltraLabel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelName, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelPath, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ultraLabelOwner, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            // 
            // labels
            // 
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Text = "Name:";
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Text = "Path:";
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Text = "Owner:";
            this.ultraLabelName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabelName.Name = "ultraLabelName";
            this.ultraLabelPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabelPath.Name = "ultraLabelPath";
            this.ultraLabelOwner.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraLabelOwner.Name = "ultraLabelOwner";
            // 
            // SecuritySummaryControl
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SecuritySummaryControl";
            this.Size = new System.Drawing.Size(737, 61);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
