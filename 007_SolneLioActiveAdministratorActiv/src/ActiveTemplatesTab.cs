using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    /// <summary>
    /// The Active Templates tab of the Security view: the template browser on the left, the
    /// selected template's permissions and its delegations on the right.
    /// </summary>
    public class ActiveTemplatesTab : UserControl
    {
        private SplitContainer splitContainerBrowser;
        private SplitContainer splitContainerDetails;
        private ATBrowser atBrowser;
        private TemplatePermissionsControl templatePermissionsControl;
        private TemplateDelegationControl templateDelegationControl;

        public ActiveTemplatesTab()
        {
            // The manager serves the template classes as their store, so it is set up before any
            // of the panes can use them.
            ActiveTemplateManager.GetInstance();
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            FrameworkManager frameworkManager = FrameworkManager.Instance;
            if (frameworkManager != null)
            {
                frameworkManager.RegisterControl("ACTIVE_TEMPLATES_TAB_BASE", this);
            }
        }

        private void InitializeComponent()
        {
            this.splitContainerBrowser = new SplitContainer();
            this.splitContainerDetails = new SplitContainer();
            this.atBrowser = new ATBrowser();
            this.templatePermissionsControl = new TemplatePermissionsControl();
            this.templateDelegationControl = new TemplateDelegationControl();
            this.splitContainerBrowser.SuspendLayout();
            this.splitContainerDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerBrowser
            // 
            this.splitContainerBrowser.Dock = DockStyle.Fill;
            this.splitContainerBrowser.Name = "splitContainerBrowser";
            this.splitContainerBrowser.Panel1.Controls.Add(this.atBrowser);
            this.splitContainerBrowser.Panel2.Controls.Add(this.splitContainerDetails);
            this.splitContainerBrowser.Size = new System.Drawing.Size(900, 700);
            this.splitContainerBrowser.SplitterDistance = 260;
            // 
            // splitContainerDetails
            // 
            this.splitContainerDetails.Dock = DockStyle.Fill;
            this.splitContainerDetails.Name = "splitContainerDetails";
            this.splitContainerDetails.Orientation = Orientation.Horizontal;
            this.splitContainerDetails.Panel1.Controls.Add(this.templatePermissionsControl);
            this.splitContainerDetails.Panel2.Controls.Add(this.templateDelegationControl);
            this.splitContainerDetails.Size = new System.Drawing.Size(636, 700);
            this.splitContainerDetails.SplitterDistance = 400;
            // 
            // atBrowser, templatePermissionsControl, templateDelegationControl
            // 
            this.atBrowser.Dock = DockStyle.Fill;
            this.atBrowser.Name = "atBrowser";
            this.templatePermissionsControl.Dock = DockStyle.Fill;
            this.templatePermissionsControl.Name = "templatePermissionsControl";
            this.templateDelegationControl.Dock = DockStyle.Fill;
            this.templateDelegationControl.Name = "templateDelegationControl";
            // 
            // ActiveTemplatesTab
            // 
            this.Controls.Add(this.splitContainerBrowser);
            this.Name = "ActiveTemplatesTab";
            this.Padding = new Padding(8);
            this.Size = new System.Drawing.Size(900, 700);
            this.splitContainerDetails.ResumeLayout(false);
            this.splitContainerBrowser.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
