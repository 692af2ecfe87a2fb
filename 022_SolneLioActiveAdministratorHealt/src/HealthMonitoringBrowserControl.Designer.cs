namespace SolneLio.Active_Administrator.Health_Monitoring.UI
{
    partial class HealthMonitoringBrowserControl
    {
        private System.ComponentModel.IContainer components = null;
        public Infragistics.Win.UltraWinTree.UltraTree ultraTreeHealthMonitoringBrowser;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripHealthMonitoringBrowser;
        private System.Windows.Forms.ToolStripMenuItem editGPOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeHistoryToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraTreeHealthMonitoringBrowser = new Infragistics.Win.UltraWinTree.UltraTree();
            this.contextMenuStripHealthMonitoringBrowser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editGPOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeHealthMonitoringBrowser)).BeginInit();
            this.contextMenuStripHealthMonitoringBrowser.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTreeHealthMonitoringBrowser
            // 
            this.ultraTreeHealthMonitoringBrowser.ContextMenuStrip = this.contextMenuStripHealthMonitoringBrowser;
            this.ultraTreeHealthMonitoringBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTreeHealthMonitoringBrowser.FullRowSelect = true;
            this.ultraTreeHealthMonitoringBrowser.HideSelection = false;
            this.ultraTreeHealthMonitoringBrowser.Location = new System.Drawing.Point(0, 0);
            this.ultraTreeHealthMonitoringBrowser.Name = "ultraTreeHealthMonitoringBrowser";
            this.ultraTreeHealthMonitoringBrowser.Size = new System.Drawing.Size(265, 438);
            this.ultraTreeHealthMonitoringBrowser.TabIndex = 0;
            this.ultraTreeHealthMonitoringBrowser.SelectionDragStart += new System.EventHandler(this.ultraTreeHealthMonitoringBrowser_SelectionDragStart);
            // 
            // contextMenuStripHealthMonitoringBrowser
            // 
            this.contextMenuStripHealthMonitoringBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editGPOToolStripMenuItem,
            this.removeHistoryToolStripMenuItem});
            this.contextMenuStripHealthMonitoringBrowser.Name = "contextMenuStripGpoHistoryBrowser";
            this.contextMenuStripHealthMonitoringBrowser.Size = new System.Drawing.Size(162, 48);
            // 
            // editGPOToolStripMenuItem
            // 
            this.editGPOToolStripMenuItem.Name = "editGPOToolStripMenuItem";
            this.editGPOToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.editGPOToolStripMenuItem.Text = "Edit GPO";
            // 
            // removeHistoryToolStripMenuItem
            // 
            this.removeHistoryToolStripMenuItem.Name = "removeHistoryToolStripMenuItem";
            this.removeHistoryToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.removeHistoryToolStripMenuItem.Text = "Remove History";
            // 
            // HealthMonitoringBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraTreeHealthMonitoringBrowser);
            this.Name = "HealthMonitoringBrowserControl";
            this.Size = new System.Drawing.Size(265, 438);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeHealthMonitoringBrowser)).EndInit();
            this.contextMenuStripHealthMonitoringBrowser.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
