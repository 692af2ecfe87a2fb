namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    partial class RsopWhatIfScenariosControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.RsopMoveScenariosControl_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.rsopUserGroupsControl1 = new RsopUserGroupsControl();
            this.rsopComputerGroupsControl1 = new RsopComputerGroupsControl();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraComboEditorComputerMoveToSite = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraButtonComputerMovesToOuBrowser = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonUserMovesToOuBrowser = new Infragistics.Win.Misc.UltraButton();
            this.ultraCheckEditorComputerMovesToSite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorComputerMovesToOu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraCheckEditorUserMovesToOu = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraTextEditorComputerMoveToOU = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorUserMoveToOU = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.RsopMoveScenariosControl_Fill_Panel.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorComputerMoveToSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorComputerMoveToOU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUserMoveToOU)).BeginInit();
            this.SuspendLayout();
            // 
            // RsopMoveScenariosControl_Fill_Panel
            // 
            this.RsopMoveScenariosControl_Fill_Panel.Controls.Add(this.splitContainer3);
            this.RsopMoveScenariosControl_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.RsopMoveScenariosControl_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.RsopMoveScenariosControl_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RsopMoveScenariosControl_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.RsopMoveScenariosControl_Fill_Panel.Name = "RsopMoveScenariosControl_Fill_Panel";
            this.RsopMoveScenariosControl_Fill_Panel.Size = new System.Drawing.Size(631, 366);
            this.RsopMoveScenariosControl_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 104);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.rsopUserGroupsControl1);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.rsopComputerGroupsControl1);
            this.splitContainer3.Size = new System.Drawing.Size(631, 262);
            this.splitContainer3.SplitterDistance = 308;
            this.splitContainer3.TabIndex = 2;
            // 
            // rsopUserGroupsControl1
            // 
            this.rsopUserGroupsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rsopUserGroupsControl1.Location = new System.Drawing.Point(0, 0);
            this.rsopUserGroupsControl1.Name = "rsopUserGroupsControl1";
            this.rsopUserGroupsControl1.Size = new System.Drawing.Size(308, 262);
            this.rsopUserGroupsControl1.TabIndex = 1;
            // 
            // rsopComputerGroupsControl1
            // 
            this.rsopComputerGroupsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rsopComputerGroupsControl1.Location = new System.Drawing.Point(0, 0);
            this.rsopComputerGroupsControl1.Name = "rsopComputerGroupsControl1";
            this.rsopComputerGroupsControl1.Size = new System.Drawing.Size(319, 262);
            this.rsopComputerGroupsControl1.TabIndex = 1;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ultraComboEditorComputerMoveToSite);
            this.ultraGroupBox2.Controls.Add(this.ultraButtonComputerMovesToOuBrowser);
            this.ultraGroupBox2.Controls.Add(this.ultraButtonUserMovesToOuBrowser);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditorComputerMovesToSite);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditorComputerMovesToOu);
            this.ultraGroupBox2.Controls.Add(this.ultraCheckEditorUserMovesToOu);
            this.ultraGroupBox2.Controls.Add(this.ultraTextEditorComputerMoveToOU);
            this.ultraGroupBox2.Controls.Add(this.ultraTextEditorUserMoveToOU);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(631, 104);
            this.ultraGroupBox2.TabIndex = 1;
            // 
            // ultraComboEditorComputerMoveToSite
            // 
            this.ultraComboEditorComputerMoveToSite.Location = new System.Drawing.Point(169, 66);
            this.ultraComboEditorComputerMoveToSite.Name = "ultraComboEditorComputerMoveToSite";
            this.ultraComboEditorComputerMoveToSite.Size = new System.Drawing.Size(205, 21);
            this.ultraComboEditorComputerMoveToSite.TabIndex = 69;
            // 
            // ultraButtonComputerMovesToOuBrowser
            // 
            this.ultraButtonComputerMovesToOuBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonComputerMovesToOuBrowser.Location = new System.Drawing.Point(597, 38);
            this.ultraButtonComputerMovesToOuBrowser.Name = "ultraButtonComputerMovesToOuBrowser";
            this.ultraButtonComputerMovesToOuBrowser.Size = new System.Drawing.Size(28, 23);
            this.ultraButtonComputerMovesToOuBrowser.TabIndex = 68;
            this.ultraButtonComputerMovesToOuBrowser.Text = "...";
            this.ultraButtonComputerMovesToOuBrowser.Click += new System.EventHandler(this.ultraButtonComputerMovesToOuBrowser_Click);
            // 
            // ultraButtonUserMovesToOuBrowser
            // 
            this.ultraButtonUserMovesToOuBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonUserMovesToOuBrowser.Location = new System.Drawing.Point(597, 12);
            this.ultraButtonUserMovesToOuBrowser.Name = "ultraButtonUserMovesToOuBrowser";
            this.ultraButtonUserMovesToOuBrowser.Size = new System.Drawing.Size(28, 23);
            this.ultraButtonUserMovesToOuBrowser.TabIndex = 67;
            this.ultraButtonUserMovesToOuBrowser.Text = "...";
            this.ultraButtonUserMovesToOuBrowser.Click += new System.EventHandler(this.ultraButtonUserMovesToOuBrowser_Click);
            // 
            // ultraCheckEditorComputerMovesToSite
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorComputerMovesToSite.Appearance = appearance1;
            this.ultraCheckEditorComputerMovesToSite.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorComputerMovesToSite.BackColorInternal = System.Drawing.Color.Transparent;
            this.ultraCheckEditorComputerMovesToSite.Location = new System.Drawing.Point(6, 67);
            this.ultraCheckEditorComputerMovesToSite.Name = "ultraCheckEditorComputerMovesToSite";
            this.ultraCheckEditorComputerMovesToSite.Size = new System.Drawing.Size(157, 20);
            this.ultraCheckEditorComputerMovesToSite.TabIndex = 66;
            this.ultraCheckEditorComputerMovesToSite.Text = "Computer moves to site:";
            this.ultraCheckEditorComputerMovesToSite.UseAppStyling = false;
            this.ultraCheckEditorComputerMovesToSite.CheckedChanged += new System.EventHandler(this.ultraCheckEditorComputerMovesToSite_CheckedChanged);
            // 
            // ultraCheckEditorComputerMovesToOu
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorComputerMovesToOu.Appearance = appearance2;
            this.ultraCheckEditorComputerMovesToOu.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorComputerMovesToOu.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraCheckEditorComputerMovesToOu.Location = new System.Drawing.Point(6, 41);
            this.ultraCheckEditorComputerMovesToOu.Name = "ultraCheckEditorComputerMovesToOu";
            this.ultraCheckEditorComputerMovesToOu.Size = new System.Drawing.Size(157, 20);
            this.ultraCheckEditorComputerMovesToOu.TabIndex = 65;
            this.ultraCheckEditorComputerMovesToOu.Text = "Computer moves to OU:";
            this.ultraCheckEditorComputerMovesToOu.UseAppStyling = false;
            this.ultraCheckEditorComputerMovesToOu.CheckedChanged += new System.EventHandler(this.ultraCheckEditorComputerMovesToOu_CheckedChanged);
            // 
            // ultraCheckEditorUserMovesToOu
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorUserMovesToOu.Appearance = appearance3;
            this.ultraCheckEditorUserMovesToOu.BackColor = System.Drawing.Color.Transparent;
            this.ultraCheckEditorUserMovesToOu.BackColorInternal = System.Drawing.SystemColors.Control;
            this.ultraCheckEditorUserMovesToOu.Location = new System.Drawing.Point(6, 15);
            this.ultraCheckEditorUserMovesToOu.Name = "ultraCheckEditorUserMovesToOu";
            this.ultraCheckEditorUserMovesToOu.Size = new System.Drawing.Size(157, 20);
            this.ultraCheckEditorUserMovesToOu.TabIndex = 64;
            this.ultraCheckEditorUserMovesToOu.Text = "User moves to OU:";
            this.ultraCheckEditorUserMovesToOu.UseAppStyling = false;
            this.ultraCheckEditorUserMovesToOu.CheckedChanged += new System.EventHandler(this.ultraCheckEditorUserMovesToOu_CheckedChanged);
            // 
            // ultraTextEditorComputerMoveToOU
            // 
            this.ultraTextEditorComputerMoveToOU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorComputerMoveToOU.Location = new System.Drawing.Point(169, 39);
            this.ultraTextEditorComputerMoveToOU.Name = "ultraTextEditorComputerMoveToOU";
            this.ultraTextEditorComputerMoveToOU.Size = new System.Drawing.Size(422, 21);
            this.ultraTextEditorComputerMoveToOU.TabIndex = 63;
            // 
            // ultraTextEditorUserMoveToOU
            // 
            this.ultraTextEditorUserMoveToOU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorUserMoveToOU.Location = new System.Drawing.Point(169, 12);
            this.ultraTextEditorUserMoveToOU.Name = "ultraTextEditorUserMoveToOU";
            this.ultraTextEditorUserMoveToOU.Size = new System.Drawing.Size(422, 21);
            this.ultraTextEditorUserMoveToOU.TabIndex = 62;
            // 
            // RsopWhatIfScenariosControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.RsopMoveScenariosControl_Fill_Panel);
            this.Name = "RsopMoveScenariosControl";
            this.Size = new System.Drawing.Size(631, 366);
            this.RsopMoveScenariosControl_Fill_Panel.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorComputerMoveToSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorComputerMoveToOU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUserMoveToOU)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel RsopMoveScenariosControl_Fill_Panel;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorComputerMoveToSite;
        public Infragistics.Win.Misc.UltraButton ultraButtonComputerMovesToOuBrowser;
        public Infragistics.Win.Misc.UltraButton ultraButtonUserMovesToOuBrowser;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorComputerMovesToSite;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorComputerMovesToOu;
        public Infragistics.Win.UltraWinEditors.UltraCheckEditor ultraCheckEditorUserMovesToOu;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorComputerMoveToOU;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorUserMoveToOU;
        private System.Windows.Forms.SplitContainer splitContainer3;
        public RsopUserGroupsControl rsopUserGroupsControl1;
        public RsopComputerGroupsControl rsopComputerGroupsControl1;
    }
}
