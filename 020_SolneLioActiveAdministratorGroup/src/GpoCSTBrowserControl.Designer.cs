namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    partial class GpoCSTBrowserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraTreeCSTBrowser = new Infragistics.Win.UltraWinTree.UltraTree();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip( this.components );
            this.connectToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ( (System.ComponentModel.ISupportInitialize)( this.ultraTreeCSTBrowser ) ).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTreeCSTBrowser
            // 
            this.ultraTreeCSTBrowser.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraTreeCSTBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTreeCSTBrowser.FullRowSelect = true;
            this.ultraTreeCSTBrowser.HideSelection = false;
            this.ultraTreeCSTBrowser.Location = new System.Drawing.Point( 0, 0 );
            this.ultraTreeCSTBrowser.Name = "ultraTreeCSTBrowser";
            this.ultraTreeCSTBrowser.Size = new System.Drawing.Size( 265, 438 );
            this.ultraTreeCSTBrowser.TabIndex = 0;
            this.ultraTreeCSTBrowser.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler( this.ultraTreeCSTBrowser_AfterSelect );
            this.ultraTreeCSTBrowser.MouseDown += new System.Windows.Forms.MouseEventHandler( this.ultraTreeCSTBrowser_MouseDown );
            this.ultraTreeCSTBrowser.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler( this.ultraTreeCSTBrowser_BeforeExpand );
            this.ultraTreeCSTBrowser.VisibleChanged += new System.EventHandler( this.ultraTreeCSTBrowser_VisibleChanged );
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
            this.connectToToolStripMenuItem} );
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size( 228, 26 );
            // 
            // connectToToolStripMenuItem
            // 
            this.connectToToolStripMenuItem.Name = "connectToToolStripMenuItem";
            this.connectToToolStripMenuItem.Size = new System.Drawing.Size( 227, 22 );
            this.connectToToolStripMenuItem.Text = "Connect to Domain Controller...";
            this.connectToToolStripMenuItem.Click += new System.EventHandler( this.connectToToolStripMenuItem_Click );
            // 
            // GpoCSTBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.ultraTreeCSTBrowser );
            this.Name = "GpoCSTBrowserControl";
            this.Size = new System.Drawing.Size( 265, 438 );
            ( (System.ComponentModel.ISupportInitialize)( this.ultraTreeCSTBrowser ) ).EndInit();
            this.contextMenuStrip1.ResumeLayout( false );
            this.ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem connectToToolStripMenuItem;
        public Infragistics.Win.UltraWinTree.UltraTree ultraTreeCSTBrowser;
    }
}
