namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    partial class RsopOptionsControl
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraButtonClear = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonCalculateRSoP = new Infragistics.Win.Misc.UltraButton();
            this.linkLabelSelectOfflineGPOs = new System.Windows.Forms.LinkLabel();
            this.checkBoxUseOfflineGpoRepository = new System.Windows.Forms.CheckBox();
            this.checkBoxShowRsopDeltas = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Etched;
            this.ultraGroupBox1.Controls.Add(this.ultraButtonClear);
            this.ultraGroupBox1.Controls.Add(this.ultraButtonCalculateRSoP);
            this.ultraGroupBox1.Controls.Add(this.linkLabelSelectOfflineGPOs);
            this.ultraGroupBox1.Controls.Add(this.checkBoxUseOfflineGpoRepository);
            this.ultraGroupBox1.Controls.Add(this.checkBoxShowRsopDeltas);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(857, 55);
            this.ultraGroupBox1.TabIndex = 34;
            // 
            // ultraButtonClear
            // 
            this.ultraButtonClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance1.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.delete21;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.TextHAlignAsString = "Center";
            this.ultraButtonClear.Appearance = appearance1;
            this.ultraButtonClear.Location = new System.Drawing.Point(623, 23);
            this.ultraButtonClear.Name = "ultraButtonClear";
            this.ultraButtonClear.Size = new System.Drawing.Size(78, 23);
            this.ultraButtonClear.TabIndex = 84;
            this.ultraButtonClear.Text = "Clear All";
            this.ultraButtonClear.Click += new System.EventHandler(this.ultraButtonClear_Click);
            // 
            // ultraButtonCalculateRSoP
            // 
            this.ultraButtonCalculateRSoP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            appearance8.Image = global::SolneLio.Active_Administrator.Group_Policy.UI.Resource1.arrow_right_blue;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance8.TextHAlignAsString = "Left";
            this.ultraButtonCalculateRSoP.Appearance = appearance8;
            this.ultraButtonCalculateRSoP.Location = new System.Drawing.Point(462, 23);
            this.ultraButtonCalculateRSoP.Name = "ultraButtonCalculateRSoP";
            this.ultraButtonCalculateRSoP.Size = new System.Drawing.Size(155, 23);
            this.ultraButtonCalculateRSoP.TabIndex = 83;
            this.ultraButtonCalculateRSoP.Text = "Calculate GPO Modeling";
            this.ultraButtonCalculateRSoP.Click += new System.EventHandler(this.ultraButtonCalculateRSoP_Click);
            // 
            // linkLabelSelectOfflineGPOs
            // 
            this.linkLabelSelectOfflineGPOs.AutoSize = true;
            this.linkLabelSelectOfflineGPOs.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelSelectOfflineGPOs.Location = new System.Drawing.Point(288, 33);
            this.linkLabelSelectOfflineGPOs.Name = "linkLabelSelectOfflineGPOs";
            this.linkLabelSelectOfflineGPOs.Size = new System.Drawing.Size(140, 13);
            this.linkLabelSelectOfflineGPOs.TabIndex = 25;
            this.linkLabelSelectOfflineGPOs.TabStop = true;
            this.linkLabelSelectOfflineGPOs.Text = "(click to select offline GPOs)";
            this.linkLabelSelectOfflineGPOs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelSelectOfflineGPOs_LinkClicked);
            // 
            // checkBoxUseOfflineGpoRepository
            // 
            this.checkBoxUseOfflineGpoRepository.AutoSize = true;
            this.checkBoxUseOfflineGpoRepository.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseOfflineGpoRepository.Location = new System.Drawing.Point(6, 32);
            this.checkBoxUseOfflineGpoRepository.Name = "checkBoxUseOfflineGpoRepository";
            this.checkBoxUseOfflineGpoRepository.Size = new System.Drawing.Size(287, 17);
            this.checkBoxUseOfflineGpoRepository.TabIndex = 24;
            this.checkBoxUseOfflineGpoRepository.Text = "&Use Offline GPO Repository to calculate GPO Modeling";
            this.checkBoxUseOfflineGpoRepository.UseVisualStyleBackColor = false;
            this.checkBoxUseOfflineGpoRepository.CheckedChanged += new System.EventHandler(this.checkBoxUseOfflineGpoRepository_CheckedChanged);
            // 
            // checkBoxShowRsopDeltas
            // 
            this.checkBoxShowRsopDeltas.AutoSize = true;
            this.checkBoxShowRsopDeltas.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxShowRsopDeltas.Location = new System.Drawing.Point(6, 9);
            this.checkBoxShowRsopDeltas.Name = "checkBoxShowRsopDeltas";
            this.checkBoxShowRsopDeltas.Size = new System.Drawing.Size(357, 17);
            this.checkBoxShowRsopDeltas.TabIndex = 23;
            this.checkBoxShowRsopDeltas.Text = "Show GPO Modeling Deltas (changes as a result of a what-if scenario)";
            this.checkBoxShowRsopDeltas.UseVisualStyleBackColor = false;
            // 
            // RsopOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "RsopOptionsControl";
            this.Size = new System.Drawing.Size(857, 55);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public System.Windows.Forms.LinkLabel linkLabelSelectOfflineGPOs;
        public System.Windows.Forms.CheckBox checkBoxUseOfflineGpoRepository;
        public System.Windows.Forms.CheckBox checkBoxShowRsopDeltas;
    private Infragistics.Win.Misc.UltraButton ultraButtonClear;
    private Infragistics.Win.Misc.UltraButton ultraButtonCalculateRSoP;

    }
}
