using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// The summary area of the GPOs-by-container tab, which holds the block-inheritance note.
    /// </summary>
    public class GpoByContainerSummaryControl : UserControl
    {
        private FrameworkManager _frameworkManager;
        private GpoByContainerBlockInheritanceControl gpoByContainerBlockInheritanceControl1;

        public GpoByContainerSummaryControl()
        {
            InitializeComponent();
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("GPO_BY_CONTAINER_SUMMARY", this);
        }

        private void InitializeComponent()
        {
            this.gpoByContainerBlockInheritanceControl1 = new SolneLio.Active_Administrator.Group_Policy.UI.GpoByContainerBlockInheritanceControl();
            this.SuspendLayout();
            // 
            // gpoByContainerBlockInheritanceControl1
            // 
            this.gpoByContainerBlockInheritanceControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoByContainerBlockInheritanceControl1.Name = "gpoByContainerBlockInheritanceControl1";
            this.gpoByContainerBlockInheritanceControl1.TabIndex = 0;
            // 
            // GpoByContainerSummaryControl
            // 
            this.Controls.Add(this.gpoByContainerBlockInheritanceControl1);
            this.Name = "GpoByContainerSummaryControl";
            this.Size = new System.Drawing.Size(600, 60);
            this.ResumeLayout(false);
        }
    }
}
