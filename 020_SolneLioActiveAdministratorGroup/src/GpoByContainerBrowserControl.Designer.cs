namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    partial class GpoByContainerBrowserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraTreeGpoByContainerBrowser = new Infragistics.Win.UltraWinTree.UltraTree();
            this.contextMenuStripGpoByContainerBrowser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.connectToDomainControllerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.reportContainerGPOLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeBrokenLinksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeGpoByContainerBrowser)).BeginInit();
            this.contextMenuStripGpoByContainerBrowser.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTreeGpoByContainerBrowser
            // 
            this.ultraTreeGpoByContainerBrowser.ContextMenuStrip = this.contextMenuStripGpoByContainerBrowser;
            this.ultraTreeGpoByContainerBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTreeGpoByContainerBrowser.Location = new System.Drawing.Point(0, 0);
            this.ultraTreeGpoByContainerBrowser.Name = "ultraTreeGpoByContainerBrowser";
            this.ultraTreeGpoByContainerBrowser.Size = new System.Drawing.Size(332, 458);
            this.ultraTreeGpoByContainerBrowser.TabIndex = 0;
            this.ultraTreeGpoByContainerBrowser.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTreeGpoByContainerBrowser_AfterSelect);
            this.ultraTreeGpoByContainerBrowser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraTreeGpoByContainerBrowser_MouseDown);
            this.ultraTreeGpoByContainerBrowser.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTreeGpoByContainerBrowser_BeforeExpand);
            this.ultraTreeGpoByContainerBrowser.VisibleChanged += new System.EventHandler(this.ultraTreeGpoByContainerBrowser_VisibleChanged);
            // 
            // contextMenuStripGpoByContainerBrowser
            // 
            this.contextMenuStripGpoByContainerBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToDomainControllerToolStripMenuItem,
            this.toolStripSeparator3,
            this.reportContainerGPOLinksToolStripMenuItem,
            this.removeBrokenLinksToolStripMenuItem,
            this.toolStripSeparator2,
            this.propertiesToolStripMenuItem,
            this.toolStripSeparator1,
            this.refreshToolStripMenuItem});
            this.contextMenuStripGpoByContainerBrowser.Name = "contextMenuStripGpoHistoryBrowser";
            this.contextMenuStripGpoByContainerBrowser.Size = new System.Drawing.Size(216, 132);
            // 
            // connectToDomainControllerToolStripMenuItem
            // 
            this.connectToDomainControllerToolStripMenuItem.Name = "connectToDomainControllerToolStripMenuItem";
            this.connectToDomainControllerToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.connectToDomainControllerToolStripMenuItem.Text = "Connect to Domain Controller";
            this.connectToDomainControllerToolStripMenuItem.Click += new System.EventHandler(this.connectToDomainControllerToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(212, 6);
            // 
            // reportContainerGPOLinksToolStripMenuItem
            // 
            this.reportContainerGPOLinksToolStripMenuItem.Name = "reportContainerGPOLinksToolStripMenuItem";
            this.reportContainerGPOLinksToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.reportContainerGPOLinksToolStripMenuItem.Text = "Report Container GPO Links";
            this.reportContainerGPOLinksToolStripMenuItem.Click += new System.EventHandler(this.reportContainerGPOLinksToolStripMenuItem_Click);
            // 
            // removeBrokenLinksToolStripMenuItem
            // 
            this.removeBrokenLinksToolStripMenuItem.Name = "removeBrokenLinksToolStripMenuItem";
            this.removeBrokenLinksToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.removeBrokenLinksToolStripMenuItem.Text = "Remove Broken Links...";
            this.removeBrokenLinksToolStripMenuItem.Click += new System.EventHandler(this.removeBrokenLinksToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(212, 6);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.propertiesToolStripMenuItem.Text = "Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(212, 6);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.refreshToolStripMenuItem.Text = "Refresh";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // GpoByContainerBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraTreeGpoByContainerBrowser);
            this.Name = "GpoByContainerBrowserControl";
            this.Size = new System.Drawing.Size(332, 458);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeGpoByContainerBrowser)).EndInit();
            this.contextMenuStripGpoByContainerBrowser.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.UltraWinTree.UltraTree ultraTreeGpoByContainerBrowser;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripGpoByContainerBrowser;
        private System.Windows.Forms.ToolStripMenuItem reportContainerGPOLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeBrokenLinksToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem connectToDomainControllerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
    }
}
