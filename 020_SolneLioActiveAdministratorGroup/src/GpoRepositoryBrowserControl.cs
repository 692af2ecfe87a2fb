using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// The browser of the offline GPO repository: the domains that have GPOs in the repository
    /// folder, with a menu to refresh, change the folder and add a GPO.
    /// </summary>
    public class GpoRepositoryBrowserControl : UserControl
    {
        private FrameworkManager _frameworkManager;
        private System.ComponentModel.IContainer components;
        public Infragistics.Win.UltraWinListView.UltraListView ultraListViewDomains;
        public System.Windows.Forms.FolderBrowserDialog folderBrowserDialogGpoRepositoryLocation;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem refreshToolStripMenuItem;
        private ToolStripMenuItem changeLocationToolStripMenuItem;
        private ToolStripMenuItem addGPOToolStripMenuItem;

        public GpoRepositoryBrowserControl()
        {
            InitializeComponent();
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("GPO_REPOSITORY_BROWSER", this);
                _frameworkManager.InitializeListView(this.ultraListViewDomains, SelectionType.Single, Sorting.Ascending);
            }
        }

        /// <summary>
        /// Reads the repository folder again and reloads the domains.
        /// </summary>
        public void DoRefreshBrowser()
        {
            new GpoRepository_LoadLocationAction().Execute();
            new GpoRepository_RefreshBrowserAction().Execute();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void GpoRepositoryBrowserControl_Load(object sender, EventArgs e)
        {
            if (false == _frameworkManager.IsDesignMode())
            {
                DoRefreshBrowser();
            }
        }

        private void ultraListViewDomains_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            new GpoRepository_RefreshTabAction().Execute();
        }

        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DoRefreshBrowser();
        }

        private void changeLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new GpoRepository_ChangeLocationAction().Execute();
        }

        private void addGPOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new GpoRepository_AddAction().Execute();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraListViewDomains = new Infragistics.Win.UltraWinListView.UltraListView();
            this.folderBrowserDialogGpoRepositoryLocation = new System.Windows.Forms.FolderBrowserDialog();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addGPOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewDomains)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraListViewDomains
            // 
            this.ultraListViewDomains.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraListViewDomains.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListViewDomains.Name = "ultraListViewDomains";
            this.ultraListViewDomains.TabIndex = 0;
            this.ultraListViewDomains.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListViewDomains.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ultraListViewDomains_ItemSelectionChanged);
            // 
            // folderBrowserDialogGpoRepositoryLocation
            // 
            this.folderBrowserDialogGpoRepositoryLocation.Description = "Select the folder of the offline GPO repository.";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.changeLocationToolStripMenuItem,
            this.addGPOToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            this.changeLocationToolStripMenuItem.Name = "changeLocationToolStripMenuItem";
            this.changeLocationToolStripMenuItem.Text = "Change Repository Location...";
            this.changeLocationToolStripMenuItem.Click += new System.EventHandler(this.changeLocationToolStripMenuItem_Click);
            this.addGPOToolStripMenuItem.Name = "addGPOToolStripMenuItem";
            this.addGPOToolStripMenuItem.Text = "Add GPO to Repository...";
            this.addGPOToolStripMenuItem.Click += new System.EventHandler(this.addGPOToolStripMenuItem_Click);
            // 
            // GpoRepositoryBrowserControl
            // 
            this.Controls.Add(this.ultraListViewDomains);
            this.Name = "GpoRepositoryBrowserControl";
            this.Size = new System.Drawing.Size(199, 436);
            this.Load += new System.EventHandler(this.GpoRepositoryBrowserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewDomains)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
