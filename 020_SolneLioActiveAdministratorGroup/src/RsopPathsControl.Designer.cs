namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    partial class RsopPathsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RsopPathsControl));
            this.ultraButtonBrowseComputer = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonBrowseUser = new Infragistics.Win.Misc.UltraButton();
            this.ultraTextEditorComputerPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTextEditorUserPath = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorComputerPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUserPath)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraButtonBrowseComputer
            // 
            this.ultraButtonBrowseComputer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonBrowseComputer.Location = new System.Drawing.Point(538, 32);
            this.ultraButtonBrowseComputer.Name = "ultraButtonBrowseComputer";
            this.ultraButtonBrowseComputer.Size = new System.Drawing.Size(28, 23);
            this.ultraButtonBrowseComputer.TabIndex = 71;
            this.ultraButtonBrowseComputer.Text = "...";
            this.ultraButtonBrowseComputer.Click += new System.EventHandler(this.ultraButtonBrowseComputer_Click);
            // 
            // ultraButtonBrowseUser
            // 
            this.ultraButtonBrowseUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraButtonBrowseUser.Location = new System.Drawing.Point(538, 4);
            this.ultraButtonBrowseUser.Name = "ultraButtonBrowseUser";
            this.ultraButtonBrowseUser.Size = new System.Drawing.Size(28, 23);
            this.ultraButtonBrowseUser.TabIndex = 70;
            this.ultraButtonBrowseUser.Text = "...";
            this.ultraButtonBrowseUser.Click += new System.EventHandler(this.ultraButtonBrowseUser_Click);
            // 
            // ultraTextEditorComputerPath
            // 
            this.ultraTextEditorComputerPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorComputerPath.Location = new System.Drawing.Point(170, 33);
            this.ultraTextEditorComputerPath.Name = "ultraTextEditorComputerPath";
            this.ultraTextEditorComputerPath.Size = new System.Drawing.Size(362, 21);
            this.ultraTextEditorComputerPath.TabIndex = 69;
            // 
            // ultraTextEditorUserPath
            // 
            this.ultraTextEditorUserPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraTextEditorUserPath.Location = new System.Drawing.Point(170, 6);
            this.ultraTextEditorUserPath.Name = "ultraTextEditorUserPath";
            this.ultraTextEditorUserPath.Size = new System.Drawing.Size(362, 21);
            this.ultraTextEditorUserPath.TabIndex = 68;
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(91, 10);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel3.TabIndex = 74;
            this.ultraLabel3.Text = "User:";
            // 
            // ultraLabel4
            // 
            this.ultraLabel4.Location = new System.Drawing.Point(91, 31);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel4.TabIndex = 75;
            this.ultraLabel4.Text = "Computer:";
            // 
            // ultraPictureBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.ultraPictureBox1.Appearance = appearance1;
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(7, 4);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(76, 50);
            this.ultraPictureBox1.TabIndex = 65;
            this.ultraPictureBox1.UseAppStyling = false;
            // 
            // RsopPathsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraButtonBrowseComputer);
            this.Controls.Add(this.ultraButtonBrowseUser);
            this.Controls.Add(this.ultraTextEditorComputerPath);
            this.Controls.Add(this.ultraTextEditorUserPath);
            this.Controls.Add(this.ultraPictureBox1);
            this.Name = "RsopPathsControl";
            this.Size = new System.Drawing.Size(572, 62);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorComputerPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorUserPath)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraButton ultraButtonBrowseComputer;
        private Infragistics.Win.Misc.UltraButton ultraButtonBrowseUser;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorComputerPath;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorUserPath;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
