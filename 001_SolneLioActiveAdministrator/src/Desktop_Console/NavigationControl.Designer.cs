namespace SolneLio.Active_Administrator.Desktop_Console
{
    partial class NavigationControl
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
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.securityNavigationControl1 = new SolneLio.Active_Administrator.Security.UI.SecurityNavigationControl();
            this.ultraExplorerBarContainerControl2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.gpoNavigationControl = new SolneLio.Active_Administrator.Group_Policy.UI.GpoNavigationControl();
            this.ultraExplorerBarContainerControl3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.auditingNavigationControl = new SolneLio.Active_Administrator.Auditing.UI.AuditingNavigationControl();
            this.ultraExplorerBarContainerControl4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
            this.adRestoreBrowserControl1 = new SolneLio.Active_Administrator.Restore.UI.ADRestoreBrowserControl();
            this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
            this.ultraExplorerBarContainerControl1.SuspendLayout();
            this.ultraExplorerBarContainerControl2.SuspendLayout();
            this.ultraExplorerBarContainerControl3.SuspendLayout();
            this.ultraExplorerBarContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).BeginInit();
            this.ultraExplorerBar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraExplorerBarContainerControl1
            // 
            this.ultraExplorerBarContainerControl1.Controls.Add(this.securityNavigationControl1);
            this.ultraExplorerBarContainerControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
            this.ultraExplorerBarContainerControl1.Size = new System.Drawing.Size(199, 436);
            this.ultraExplorerBarContainerControl1.TabIndex = 0;
            this.ultraExplorerBarContainerControl1.Visible = false;
            // 
            // securityNavigationControl1
            // 
            this.securityNavigationControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.securityNavigationControl1.Location = new System.Drawing.Point(0, 0);
            this.securityNavigationControl1.Name = "securityNavigationControl1";
            this.securityNavigationControl1.Size = new System.Drawing.Size(199, 436);
            this.securityNavigationControl1.TabIndex = 0;
            // 
            // ultraExplorerBarContainerControl2
            // 
            this.ultraExplorerBarContainerControl2.Controls.Add(this.gpoNavigationControl);
            this.ultraExplorerBarContainerControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExplorerBarContainerControl2.Name = "ultraExplorerBarContainerControl2";
            this.ultraExplorerBarContainerControl2.Size = new System.Drawing.Size(199, 436);
            this.ultraExplorerBarContainerControl2.TabIndex = 1;
            this.ultraExplorerBarContainerControl2.Visible = false;
            // 
            // gpoNavigationControl
            // 
            this.gpoNavigationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpoNavigationControl.Location = new System.Drawing.Point(0, 0);
            this.gpoNavigationControl.Name = "gpoNavigationControl";
            this.gpoNavigationControl.Size = new System.Drawing.Size(199, 436);
            this.gpoNavigationControl.TabIndex = 0;
            // 
            // ultraExplorerBarContainerControl3
            // 
            this.ultraExplorerBarContainerControl3.Controls.Add(this.auditingNavigationControl);
            this.ultraExplorerBarContainerControl3.Location = new System.Drawing.Point(1, 26);
            this.ultraExplorerBarContainerControl3.Name = "ultraExplorerBarContainerControl3";
            this.ultraExplorerBarContainerControl3.Size = new System.Drawing.Size(199, 436);
            this.ultraExplorerBarContainerControl3.TabIndex = 2;
            // 
            // auditingNavigationControl
            // 
            this.auditingNavigationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.auditingNavigationControl.Location = new System.Drawing.Point(0, 0);
            this.auditingNavigationControl.Name = "auditingNavigationControl";
            this.auditingNavigationControl.Size = new System.Drawing.Size(199, 436);
            this.auditingNavigationControl.TabIndex = 0;
            // 
            // ultraExplorerBarContainerControl4
            // 
            this.ultraExplorerBarContainerControl4.Controls.Add(this.adRestoreBrowserControl1);
            this.ultraExplorerBarContainerControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExplorerBarContainerControl4.Name = "ultraExplorerBarContainerControl4";
            this.ultraExplorerBarContainerControl4.Size = new System.Drawing.Size(199, 436);
            this.ultraExplorerBarContainerControl4.TabIndex = 3;
            this.ultraExplorerBarContainerControl4.Visible = false;
            // 
            // adRestoreBrowserControl1
            // 
            this.adRestoreBrowserControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.adRestoreBrowserControl1.Location = new System.Drawing.Point(0, 0);
            this.adRestoreBrowserControl1.Name = "adRestoreBrowserControl1";
            this.adRestoreBrowserControl1.Size = new System.Drawing.Size(199, 436);
            this.adRestoreBrowserControl1.TabIndex = 0;
            // 
            // ultraExplorerBar1
            // 
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl1);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl2);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl3);
            this.ultraExplorerBar1.Controls.Add(this.ultraExplorerBarContainerControl4);
            this.ultraExplorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance13.Image = global::SolneLio.Active_Administrator.Desktop_Console.Properties.Resources.id_card_view;
            ultraExplorerBarGroup2.Container = this.ultraExplorerBarContainerControl1;
            ultraExplorerBarGroup2.Key = "Security";
            ultraExplorerBarGroup2.Settings.AppearancesSmall.HeaderAppearance = appearance13;
            ultraExplorerBarGroup2.Text = "Security & Delegation";
            appearance3.Image = global::SolneLio.Active_Administrator.Desktop_Console.Properties.Resources.monitor_preferences;
            ultraExplorerBarGroup3.Container = this.ultraExplorerBarContainerControl2;
            ultraExplorerBarGroup3.Key = "Group Policy";
            ultraExplorerBarGroup3.Settings.AppearancesSmall.HeaderAppearance = appearance3;
            ultraExplorerBarGroup3.Text = "Group Policy";
            appearance5.Image = global::SolneLio.Active_Administrator.Desktop_Console.Properties.Resources.document_view;
            ultraExplorerBarGroup5.Container = this.ultraExplorerBarContainerControl3;
            ultraExplorerBarGroup5.Key = "Auditing";
            ultraExplorerBarGroup5.Settings.AppearancesSmall.HeaderAppearance = appearance5;
            ultraExplorerBarGroup5.Text = "Auditing";
            appearance6.Image = global::SolneLio.Active_Administrator.Desktop_Console.Properties.Resources.server_client_exchange;
            ultraExplorerBarGroup6.Container = this.ultraExplorerBarContainerControl4;
            ultraExplorerBarGroup6.Key = "Recovery";
            ultraExplorerBarGroup6.Settings.AppearancesSmall.HeaderAppearance = appearance6;
            ultraExplorerBarGroup6.Text = "Recovery";
            this.ultraExplorerBar1.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup5,
            ultraExplorerBarGroup6});
            this.ultraExplorerBar1.GroupSettings.Style = Infragistics.Win.UltraWinExplorerBar.GroupStyle.OutlookNavigationPaneContent;
            this.ultraExplorerBar1.Location = new System.Drawing.Point(0, 0);
            this.ultraExplorerBar1.Name = "ultraExplorerBar1";
            this.ultraExplorerBar1.NavigationAllowGroupReorder = false;
            this.ultraExplorerBar1.Size = new System.Drawing.Size(201, 661);
            this.ultraExplorerBar1.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
            this.ultraExplorerBar1.TabIndex = 1;
            this.ultraExplorerBar1.GroupClick += new Infragistics.Win.UltraWinExplorerBar.GroupClickEventHandler(this.ultraExplorerBar1_GroupClick);
            // 
            // NavigationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraExplorerBar1);
            this.Name = "NavigationControl";
            this.Size = new System.Drawing.Size(201, 661);
            this.Load += new System.EventHandler(this.NavigationControl_Load);
            this.ultraExplorerBarContainerControl1.ResumeLayout(false);
            this.ultraExplorerBarContainerControl2.ResumeLayout(false);
            this.ultraExplorerBarContainerControl3.ResumeLayout(false);
            this.ultraExplorerBarContainerControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExplorerBar1)).EndInit();
            this.ultraExplorerBar1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl4;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl3;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl2;
        private SolneLio.Active_Administrator.Group_Policy.UI.GpoNavigationControl gpoNavigationControl;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
        private SolneLio.Active_Administrator.Security.UI.SecurityNavigationControl securityNavigationControl1;
        private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar ultraExplorerBar1;
        private SolneLio.Active_Administrator.Restore.UI.ADRestoreBrowserControl adRestoreBrowserControl1;
        private SolneLio.Active_Administrator.Auditing.UI.AuditingNavigationControl auditingNavigationControl;


    }
}
