namespace SolneLio.Support.Diagnostics.Analyzer.Core
{
    partial class SldMainWindow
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SldMainWindow));
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this._ToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this._MenuStripMain = new System.Windows.Forms.MenuStrip();
            this._ToolStripMain = new System.Windows.Forms.ToolStrip();
            this._ToolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            this._ToolStripButtonClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this._ToolStripButtonShowHideLeftPanel = new System.Windows.Forms.ToolStripButton();
            this._TabControl = new System.Windows.Forms.TabControl();
            this.statusStrip1.SuspendLayout();
            this._ToolStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 610);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(949, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "_StatusStripMain";
            // 
            // _ToolStripStatusLabel
            // 
            this._ToolStripStatusLabel.Name = "_ToolStripStatusLabel";
            this._ToolStripStatusLabel.Size = new System.Drawing.Size(48, 17);
            this._ToolStripStatusLabel.Text = "Ready...";
            // 
            // _MenuStripMain
            // 
            this._MenuStripMain.Location = new System.Drawing.Point(0, 0);
            this._MenuStripMain.Name = "_MenuStripMain";
            this._MenuStripMain.Size = new System.Drawing.Size(684, 24);
            this._MenuStripMain.TabIndex = 1;
            this._MenuStripMain.Text = "menuStrip1";
            this._MenuStripMain.Visible = false;
            // 
            // _ToolStripMain
            // 
            this._ToolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripButtonOpen,
            this._ToolStripButtonClose,
            this.toolStripSeparator1,
            this._ToolStripButtonShowHideLeftPanel});
            this._ToolStripMain.Location = new System.Drawing.Point(0, 0);
            this._ToolStripMain.Name = "_ToolStripMain";
            this._ToolStripMain.Size = new System.Drawing.Size(949, 25);
            this._ToolStripMain.TabIndex = 2;
            this._ToolStripMain.Text = "toolStrip1";
            // 
            // _ToolStripButtonOpen
            // 
            this._ToolStripButtonOpen.Image = global::SolneLio.Support.Diagnostics.Analyzer.Core.Properties.Resources.folder_into_16x16;
            this._ToolStripButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButtonOpen.Name = "_ToolStripButtonOpen";
            this._ToolStripButtonOpen.Size = new System.Drawing.Size(56, 22);
            this._ToolStripButtonOpen.Text = "Open";
            this._ToolStripButtonOpen.Click += new System.EventHandler(this.OnToolStripButtonOpenClick);
            // 
            // _ToolStripButtonClose
            // 
            this._ToolStripButtonClose.Enabled = false;
            this._ToolStripButtonClose.Image = global::SolneLio.Support.Diagnostics.Analyzer.Core.Properties.Resources.folder_out_16x16;
            this._ToolStripButtonClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButtonClose.Name = "_ToolStripButtonClose";
            this._ToolStripButtonClose.Size = new System.Drawing.Size(56, 22);
            this._ToolStripButtonClose.Text = "Close";
            this._ToolStripButtonClose.Click += new System.EventHandler(this.OnToolStripButtonCloseClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // _ToolStripButtonShowHideLeftPanel
            // 
            this._ToolStripButtonShowHideLeftPanel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._ToolStripButtonShowHideLeftPanel.Image = global::SolneLio.Support.Diagnostics.Analyzer.Core.Properties.Resources.window_sidebar_16x16;
            this._ToolStripButtonShowHideLeftPanel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._ToolStripButtonShowHideLeftPanel.Name = "_ToolStripButtonShowHideLeftPanel";
            this._ToolStripButtonShowHideLeftPanel.Size = new System.Drawing.Size(23, 22);
            this._ToolStripButtonShowHideLeftPanel.Text = "Display Tree";
            this._ToolStripButtonShowHideLeftPanel.Click += new System.EventHandler(this.OnToolStripButtonShowHideLeftPanelClick);
            // 
            // _TabControl
            // 
            this._TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._TabControl.Location = new System.Drawing.Point(0, 25);
            this._TabControl.Name = "_TabControl";
            this._TabControl.SelectedIndex = 0;
            this._TabControl.Size = new System.Drawing.Size(949, 585);
            this._TabControl.TabIndex = 3;
            this._TabControl.SelectedIndexChanged += new System.EventHandler(this.OnTabControlSelectedIndexChanged);
            // 
            // SldMainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 632);
            this.Controls.Add(this._TabControl);
            this.Controls.Add(this._ToolStripMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this._MenuStripMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this._MenuStripMain;
            this.Name = "SldMainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SolneLio Diagnostics Analyzer";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this._ToolStripMain.ResumeLayout(false);
            this._ToolStripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.MenuStrip _MenuStripMain;
        private System.Windows.Forms.ToolStrip _ToolStripMain;
        private System.Windows.Forms.TabControl _TabControl;
        private System.Windows.Forms.ToolStripButton _ToolStripButtonOpen;
        private System.Windows.Forms.ToolStripButton _ToolStripButtonClose;
        private System.Windows.Forms.ToolStripStatusLabel _ToolStripStatusLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton _ToolStripButtonShowHideLeftPanel;
    }
}
