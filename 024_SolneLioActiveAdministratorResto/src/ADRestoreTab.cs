using System;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Restore.UI
{
    /// <summary>
    /// The restore page: archive location and summary above, the objects to restore in the
    /// middle, options and attributes below with the Preview and Restore buttons.
    /// </summary>
    public class ADRestoreTab : UserControl
    {
        private Common.FrameworkManager _frameworkManager;

        public ADRestoreTab()
        {
            InitializeComponent();
            _frameworkManager = Common.FrameworkManager.Instance;
            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("AD_RESTORE_TAB", this);
        }

        private void buttonPreview_Click(object sender, EventArgs e)
        {
            new ADRestore_DoPreviewAction().Execute();
        }

        private void buttonRestore_Click(object sender, EventArgs e)
        {
            new ADRestore_DoRestoreAction().Execute();
        }

        private void InitializeComponent()
        {
            this.panelTop = new Panel();
            this.panelBottom = new Panel();
            this.panelButtons = new FlowLayoutPanel();
            this.adRestoreLocationControl = new ADRestoreLocationControl();
            this.adRestoreSummaryControl = new ADRestoreSummaryControl();
            this.adRestoreObjectsControl = new ADRestoreObjectsControl();
            this.adRestoreOptionsControl = new ADRestoreOptionsControl();
            this.adRestoreAttributesControl = new ADRestoreAttributesControl();
            this.buttonPreview = new Button();
            this.buttonRestore = new Button();
            this.SuspendLayout();
            this.adRestoreLocationControl.Dock = DockStyle.Fill;
            this.adRestoreSummaryControl.Dock = DockStyle.Right;
            this.panelTop.Controls.Add(this.adRestoreLocationControl);
            this.panelTop.Controls.Add(this.adRestoreSummaryControl);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 100;
            this.adRestoreObjectsControl.Dock = DockStyle.Fill;
            this.adRestoreAttributesControl.Dock = DockStyle.Fill;
            this.adRestoreOptionsControl.Dock = DockStyle.Left;
            this.panelBottom.Controls.Add(this.adRestoreAttributesControl);
            this.panelBottom.Controls.Add(this.adRestoreOptionsControl);
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Height = 250;
            this.buttonRestore.Name = "buttonRestore";
            this.buttonRestore.Text = "Restore";
            this.buttonRestore.Click += new EventHandler(this.buttonRestore_Click);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Text = "Preview";
            this.buttonPreview.Click += new EventHandler(this.buttonPreview_Click);
            this.panelButtons.Controls.Add(this.buttonRestore);
            this.panelButtons.Controls.Add(this.buttonPreview);
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.FlowDirection = FlowDirection.RightToLeft;
            this.panelButtons.Height = 32;
            // Docking runs from the last control added to the first, so the fill goes first.
            this.Controls.Add(this.adRestoreObjectsControl);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelButtons);
            this.Name = "ADRestoreTab";
            this.Size = new System.Drawing.Size(700, 600);
            this.ResumeLayout(false);
        }

        private Panel panelTop;
        private Panel panelBottom;
        private FlowLayoutPanel panelButtons;
        private ADRestoreLocationControl adRestoreLocationControl;
        private ADRestoreSummaryControl adRestoreSummaryControl;
        private ADRestoreObjectsControl adRestoreObjectsControl;
        private ADRestoreOptionsControl adRestoreOptionsControl;
        private ADRestoreAttributesControl adRestoreAttributesControl;
        private Button buttonPreview;
        private Button buttonRestore;
    }
}
