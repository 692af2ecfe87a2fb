namespace SolneLio.Active_Administrator.Security.UI
{
    partial class SecurityTab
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.containerObjectsControl1 = new SolneLio.Active_Administrator.Security.UI.ContainerObjectsControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.securitySummaryControl1 = new SolneLio.Active_Administrator.Security.UI.SecuritySummaryControl();
            this.ultraExpandableGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.objectPermissionsControl1 = new SolneLio.Active_Administrator.Security.UI.ObjectPermissionsControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).BeginInit();
            this.ultraExpandableGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(8, 8);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBox2);
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBox1);
            this.splitContainer1.Panel1MinSize = 145;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraExpandableGroupBox4);
            this.splitContainer1.Panel2MinSize = 145;
            this.splitContainer1.Size = new System.Drawing.Size(743, 755);
            this.splitContainer1.SplitterDistance = 275;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.containerObjectsControl1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 80);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(743, 195);
            this.ultraGroupBox2.TabIndex = 3;
            this.ultraGroupBox2.Text = "Container Objects";
            // 
            // containerObjectsControl1
            // 
            this.containerObjectsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.containerObjectsControl1.Location = new System.Drawing.Point(3, 16);
            this.containerObjectsControl1.Name = "containerObjectsControl1";
            this.containerObjectsControl1.Size = new System.Drawing.Size(737, 176);
            this.containerObjectsControl1.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.securitySummaryControl1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(743, 80);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "Summary Information";
            // 
            // securitySummaryControl1
            // 
            this.securitySummaryControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.securitySummaryControl1.Location = new System.Drawing.Point(3, 16);
            this.securitySummaryControl1.Name = "securitySummaryControl1";
            this.securitySummaryControl1.Size = new System.Drawing.Size(737, 61);
            this.securitySummaryControl1.TabIndex = 1;
            // 
            // ultraExpandableGroupBox4
            // 
            this.ultraExpandableGroupBox4.Controls.Add(this.objectPermissionsControl1);
            this.ultraExpandableGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox4.Name = "ultraExpandableGroupBox4";
            this.ultraExpandableGroupBox4.Size = new System.Drawing.Size(743, 477);
            this.ultraExpandableGroupBox4.TabIndex = 7;
            this.ultraExpandableGroupBox4.Text = "Object Permissions";
            // 
            // objectPermissionsControl1
            // 
            this.objectPermissionsControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectPermissionsControl1.Location = new System.Drawing.Point(3, 16);
            this.objectPermissionsControl1.Name = "objectPermissionsControl1";
            this.objectPermissionsControl1.Size = new System.Drawing.Size(737, 458);
            this.objectPermissionsControl1.TabIndex = 1;
            // 
            // SecurityTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "SecurityTab";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Size = new System.Drawing.Size(759, 771);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox4)).EndInit();
            this.ultraExpandableGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private SecuritySummaryControl securitySummaryControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private ContainerObjectsControl containerObjectsControl1;
        private Infragistics.Win.Misc.UltraGroupBox ultraExpandableGroupBox4;
        private ObjectPermissionsControl objectPermissionsControl1;
    }
}
