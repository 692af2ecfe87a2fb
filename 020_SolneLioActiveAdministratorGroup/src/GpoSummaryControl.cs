using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// Summary of the selected group policy object: name, dates, unique name, which settings halves
    /// are enabled, the AD and SYSVOL revisions and the loopback mode.
    /// </summary>
    public class GpoSummaryControl : UserControl
    {
        private FrameworkManager _frameworkManager;
        private TableLayoutPanel tableLayoutPanel1;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelName;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelCreated;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelModified;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelUniqueName;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelComputerSettings;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelUserSettings;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelSysVolRevisions;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelDSRevsions;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelLoopbackMode;

        public GpoSummaryControl()
        {
            InitializeComponent();
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("GPO_SUMMARY", this);
        }

        /// <summary>
        /// Empties every value label.
        /// </summary>
        public void Clear()
        {
            foreach (Control control in tableLayoutPanel1.Controls)
            {
                if (control.Name.StartsWith("ultraLabel"))
                    control.Text = "";
            }
        }

        private Infragistics.Win.Misc.UltraLabel AddRow(string caption, string name, int row)
        {
            Infragistics.Win.Misc.UltraLabel captionLabel = new Infragistics.Win.Misc.UltraLabel();
            captionLabel.Name = "caption" + row;
            captionLabel.Text = caption;
            captionLabel.AutoSize = true;
            Infragistics.Win.Misc.UltraLabel valueLabel = new Infragistics.Win.Misc.UltraLabel();
            valueLabel.Name = name;
            valueLabel.AutoSize = true;
            this.tableLayoutPanel1.Controls.Add(captionLabel, 0, row);
            this.tableLayoutPanel1.Controls.Add(valueLabel, 1, row);
            return valueLabel;
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.ultraLabelName = AddRow("Name:", "ultraLabelName", 0);
            this.ultraLabelCreated = AddRow("Created:", "ultraLabelCreated", 1);
            this.ultraLabelModified = AddRow("Modified:", "ultraLabelModified", 2);
            this.ultraLabelUniqueName = AddRow("Unique Name:", "ultraLabelUniqueName", 3);
            this.ultraLabelComputerSettings = AddRow("Computer Settings Enabled:", "ultraLabelComputerSettings", 4);
            this.ultraLabelUserSettings = AddRow("User Settings Enabled:", "ultraLabelUserSettings", 5);
            this.ultraLabelSysVolRevisions = AddRow("SYSVOL Revisions:", "ultraLabelSysVolRevisions", 6);
            this.ultraLabelDSRevsions = AddRow("AD Revisions:", "ultraLabelDSRevsions", 7);
            this.ultraLabelLoopbackMode = AddRow("Loopback Mode:", "ultraLabelLoopbackMode", 8);
            // 
            // GpoSummaryControl
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GpoSummaryControl";
            this.Size = new System.Drawing.Size(600, 170);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
