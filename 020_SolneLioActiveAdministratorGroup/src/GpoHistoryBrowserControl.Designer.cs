namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    partial class GpoHistoryBrowserControl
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
            Infragistics.Win.UltraWinTree.Override override1 = new Infragistics.Win.UltraWinTree.Override();
            this.ultraTreeGpoHistory = new Infragistics.Win.UltraWinTree.UltraTree();
            this.contextMenuStripGpoHistoryBrowser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemConnectToDC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.changeHistoryLocationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.editGPOToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.removeHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.folderBrowserDialogHistoryLocation = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeGpoHistory)).BeginInit();
            this.contextMenuStripGpoHistoryBrowser.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTreeGpoHistory
            // 
            this.ultraTreeGpoHistory.ContextMenuStrip = this.contextMenuStripGpoHistoryBrowser;
            this.ultraTreeGpoHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTreeGpoHistory.FullRowSelect = true;
            this.ultraTreeGpoHistory.HideSelection = false;
            this.ultraTreeGpoHistory.Location = new System.Drawing.Point(0, 0);
            this.ultraTreeGpoHistory.Name = "ultraTreeGpoHistory";
            override1.Sort = Infragistics.Win.UltraWinTree.SortType.Ascending;
            this.ultraTreeGpoHistory.Override = override1;
            this.ultraTreeGpoHistory.Size = new System.Drawing.Size(265, 438);
            this.ultraTreeGpoHistory.TabIndex = 0;
            this.ultraTreeGpoHistory.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTreeGpoHistory_AfterSelect);
            this.ultraTreeGpoHistory.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraTreeGpoHistory_MouseDown);
            this.ultraTreeGpoHistory.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.ultraTreeGpoHistory_BeforeExpand);
            // 
            // contextMenuStripGpoHistoryBrowser
            // 
            this.contextMenuStripGpoHistoryBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemConnectToDC,
            this.toolStripSeparator5,
            this.changeHistoryLocationToolStripMenuItem,
            this.toolStripSeparator1,
            this.editGPOToolStripMenuItem,
            this.toolStripSeparator2,
            this.removeHistoryToolStripMenuItem});
            this.contextMenuStripGpoHistoryBrowser.Name = "contextMenuStripGpoHistoryBrowser";
            this.contextMenuStripGpoHistoryBrowser.Size = new System.Drawing.Size(203, 132);
            // 
            // toolStripMenuItemConnectToDC
            // 
            this.toolStripMenuItemConnectToDC.Name = "toolStripMenuItemConnectToDC";
            this.toolStripMenuItemConnectToDC.Size = new System.Drawing.Size(202, 22);
            this.toolStripMenuItemConnectToDC.Text = "Refresh";
            this.toolStripMenuItemConnectToDC.Click += new System.EventHandler(this.toolStripMenuItemConnectToDC_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(199, 6);
            // 
            // changeHistoryLocationToolStripMenuItem
            // 
            this.changeHistoryLocationToolStripMenuItem.Name = "changeHistoryLocationToolStripMenuItem";
            this.changeHistoryLocationToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.changeHistoryLocationToolStripMenuItem.Text = "Change History Location";
            this.changeHistoryLocationToolStripMenuItem.Click += new System.EventHandler(this.changeHistoryLocationToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(199, 6);
            // 
            // editGPOToolStripMenuItem
            // 
            this.editGPOToolStripMenuItem.Name = "editGPOToolStripMenuItem";
            this.editGPOToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.editGPOToolStripMenuItem.Text = "Edit GPO";
            this.editGPOToolStripMenuItem.Click += new System.EventHandler(this.editGPOToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(199, 6);
            // 
            // removeHistoryToolStripMenuItem
            // 
            this.removeHistoryToolStripMenuItem.Name = "removeHistoryToolStripMenuItem";
            this.removeHistoryToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            this.removeHistoryToolStripMenuItem.Text = "Remove History";
            this.removeHistoryToolStripMenuItem.Click += new System.EventHandler(this.removeHistoryToolStripMenuItem_Click);
            // 
            // folderBrowserDialogHistoryLocation
            // 
            this.folderBrowserDialogHistoryLocation.ShowNewFolderButton = false;
            // 
            // GpoHistoryBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraTreeGpoHistory);
            this.Name = "GpoHistoryBrowserControl";
            this.Size = new System.Drawing.Size(265, 438);
            this.Load += new System.EventHandler(this.GpoHistoryBrowserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTreeGpoHistory)).EndInit();
            this.contextMenuStripGpoHistoryBrowser.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.UltraWinTree.UltraTree ultraTreeGpoHistory;
        public System.Windows.Forms.ContextMenuStrip contextMenuStripGpoHistoryBrowser;
        private System.Windows.Forms.ToolStripMenuItem editGPOToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeHistoryLocationToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        public System.Windows.Forms.FolderBrowserDialog folderBrowserDialogHistoryLocation;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemConnectToDC;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    }
}
