namespace SolneLio.Active_Administrator.Restore.UI {
    partial class ADRestoreSummaryControl {
        private System.ComponentModel.IContainer components = null;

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
            this.labelArchiveDate = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.labelStartingFolder = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTime = new Infragistics.Win.Misc.UltraLabel();
            this.labelTime = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // labelArchiveDate
            // 
            this.labelArchiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelArchiveDate.Location = new System.Drawing.Point(93, 38);
            this.labelArchiveDate.Name = "labelArchiveDate";
            this.labelArchiveDate.Size = new System.Drawing.Size(253, 23);
            this.labelArchiveDate.TabIndex = 4;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(3, 38);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "Date:";
            this.ultraLabel3.UseAppStyling = false;
            // 
            // labelStartingFolder
            // 
            this.labelStartingFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelStartingFolder.Location = new System.Drawing.Point(93, 13);
            this.labelStartingFolder.Name = "labelStartingFolder";
            this.labelStartingFolder.Size = new System.Drawing.Size(253, 23);
            this.labelStartingFolder.TabIndex = 5;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(82, 14);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "Starting Folder:";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // ultraLabelTime
            // 
            this.ultraLabelTime.Location = new System.Drawing.Point(3, 67);
            this.ultraLabelTime.Name = "ultraLabelTime";
            this.ultraLabelTime.Size = new System.Drawing.Size(84, 23);
            this.ultraLabelTime.TabIndex = 6;
            this.ultraLabelTime.Text = "Time:";
            this.ultraLabelTime.UseAppStyling = false;
            // 
            // labelTime
            // 
            this.labelTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelTime.Location = new System.Drawing.Point(93, 67);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(253, 23);
            this.labelTime.TabIndex = 7;
            // 
            // ADRestoreSummaryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.ultraLabelTime);
            this.Controls.Add(this.labelArchiveDate);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.labelStartingFolder);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "ADRestoreSummaryControl";
            this.Size = new System.Drawing.Size(355, 98);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal Infragistics.Win.Misc.UltraLabel labelArchiveDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        internal Infragistics.Win.Misc.UltraLabel labelStartingFolder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTime;
        internal Infragistics.Win.Misc.UltraLabel labelTime;
    }
}
