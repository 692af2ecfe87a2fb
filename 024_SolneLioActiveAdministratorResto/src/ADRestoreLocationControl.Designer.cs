namespace SolneLio.Active_Administrator.Restore.UI {
    partial class ADRestoreLocationControl {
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.buttonBrowseArchiveFolder = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorArchivePath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditorDomains = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabelTargetDomainController = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorArchivePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorDomains)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonBrowseArchiveFolder
            // 
            this.buttonBrowseArchiveFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBrowseArchiveFolder.Location = new System.Drawing.Point(643, 9);
            this.buttonBrowseArchiveFolder.Name = "buttonBrowseArchiveFolder";
            this.buttonBrowseArchiveFolder.Size = new System.Drawing.Size(30, 23);
            this.buttonBrowseArchiveFolder.TabIndex = 13;
            this.buttonBrowseArchiveFolder.Text = "...";
            this.buttonBrowseArchiveFolder.Click += new System.EventHandler(this.buttonBrowseArchiveFolder_Click);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.AutoSize = true;
            this.ultraLabel3.Location = new System.Drawing.Point(329, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(139, 14);
            this.ultraLabel3.TabIndex = 11;
            this.ultraLabel3.Text = "Current Domain Controller:";
            this.ultraLabel3.UseAppStyling = false;
            // 
            // ultraTextEditorArchivePath
            // 
            this.ultraTextEditorArchivePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorArchivePath.Location = new System.Drawing.Point(85, 10);
            this.ultraTextEditorArchivePath.Name = "ultraTextEditorArchivePath";
            this.ultraTextEditorArchivePath.ReadOnly = true;
            this.ultraTextEditorArchivePath.Size = new System.Drawing.Size(552, 21);
            this.ultraTextEditorArchivePath.TabIndex = 9;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Location = new System.Drawing.Point(4, 42);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(46, 14);
            this.ultraLabel2.TabIndex = 8;
            this.ultraLabel2.Text = "Domain:";
            this.ultraLabel2.UseAppStyling = false;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new System.Drawing.Point(4, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(71, 14);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Archive Path:";
            this.ultraLabel1.UseAppStyling = false;
            // 
            // ultraComboEditorDomains
            // 
            this.ultraComboEditorDomains.AllowDrop = true;
            this.ultraComboEditorDomains.Location = new System.Drawing.Point(85, 39);
            this.ultraComboEditorDomains.MaxDropDownItems = 100;
            this.ultraComboEditorDomains.Name = "ultraComboEditorDomains";
            this.ultraComboEditorDomains.Size = new System.Drawing.Size(215, 21);
            this.ultraComboEditorDomains.TabIndex = 14;
            this.ultraComboEditorDomains.Text = "ultraComboEditor1";
            this.ultraComboEditorDomains.TextChanged += new System.EventHandler(this.ultraComboEditorDomains_TextChanged);
            // 
            // ultraLabelTargetDomainController
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.UnderlineAsString = "True";
            appearance1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.ultraLabelTargetDomainController.Appearance = appearance1;
            this.ultraLabelTargetDomainController.AutoSize = true;
            this.ultraLabelTargetDomainController.Location = new System.Drawing.Point(485, 42);
            this.ultraLabelTargetDomainController.Name = "ultraLabelTargetDomainController";
            this.ultraLabelTargetDomainController.Size = new System.Drawing.Size(84, 14);
            this.ultraLabelTargetDomainController.TabIndex = 15;
            this.ultraLabelTargetDomainController.Text = "<Not Available>";
            this.ultraLabelTargetDomainController.UseAppStyling = false;
            this.ultraLabelTargetDomainController.Click += new System.EventHandler(this.ultraLabelTargetDomainController_Click);
            // 
            // ADRestoreLocationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabelTargetDomainController);
            this.Controls.Add(this.ultraComboEditorDomains);
            this.Controls.Add(this.buttonBrowseArchiveFolder);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraTextEditorArchivePath);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.Name = "ADRestoreLocationControl";
            this.Size = new System.Drawing.Size(676, 68);
            this.Load += new System.EventHandler(this.ADRestoreLocationControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorArchivePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditorDomains)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton buttonBrowseArchiveFolder;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorArchivePath;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditorDomains;
        internal Infragistics.Win.Misc.UltraLabel ultraLabelTargetDomainController;
    }
}
