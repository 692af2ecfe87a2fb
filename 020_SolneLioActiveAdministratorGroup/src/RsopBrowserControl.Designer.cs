namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    partial class RsopBrowserControl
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
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup1 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            this.contextMenuStripRsopBrowser = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ultraListViewRsopBrowser = new Infragistics.Win.UltraWinListView.UltraListView();
            this.contextMenuStripRsopBrowser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewRsopBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStripRsopBrowser
            // 
            this.contextMenuStripRsopBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStripRsopBrowser.Name = "contextMenuStripGpoBrowser";
            this.contextMenuStripRsopBrowser.Size = new System.Drawing.Size(153, 48);
            this.contextMenuStripRsopBrowser.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripRsopBrowser_Opening);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // ultraListViewRsopBrowser
            // 
            this.ultraListViewRsopBrowser.ContextMenuStrip = this.contextMenuStripRsopBrowser;
            this.ultraListViewRsopBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListViewRsopBrowser.GroupHeadersVisible = Infragistics.Win.DefaultableBoolean.True;
            this.ultraListViewRsopBrowser.Groups.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewGroup[] {
            ultraListViewGroup1});
            this.ultraListViewRsopBrowser.Location = new System.Drawing.Point(0, 0);
            this.ultraListViewRsopBrowser.MainColumn.Sorting = Infragistics.Win.UltraWinListView.Sorting.Ascending;
            this.ultraListViewRsopBrowser.Name = "ultraListViewRsopBrowser";
            this.ultraListViewRsopBrowser.Size = new System.Drawing.Size(265, 438);
            this.ultraListViewRsopBrowser.TabIndex = 1;
            this.ultraListViewRsopBrowser.Text = "ultraListView1";
            this.ultraListViewRsopBrowser.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListViewRsopBrowser.ViewSettingsList.ColumnWidth = 400;
            this.ultraListViewRsopBrowser.ViewSettingsList.ImageSize = new System.Drawing.Size(16, 16);
            this.ultraListViewRsopBrowser.ViewSettingsList.MultiColumn = false;
            this.ultraListViewRsopBrowser.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.ultraListViewRsopBrowser_ItemDoubleClick);
            this.ultraListViewRsopBrowser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ultraListViewRsopBrowser_MouseDown);
            // 
            // RsopBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraListViewRsopBrowser);
            this.Name = "RsopBrowserControl";
            this.Size = new System.Drawing.Size(265, 438);
            this.Load += new System.EventHandler(this.RsopBrowserControl_Load);
            this.contextMenuStripRsopBrowser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListViewRsopBrowser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStripRsopBrowser;
        internal Infragistics.Win.UltraWinListView.UltraListView ultraListViewRsopBrowser;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
    }
}
