namespace SolneLio.AA.ServerManagement
{
    partial class AsmStartPageControl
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
            this._PanelServices = new System.Windows.Forms.FlowLayoutPanel();
            this._PanelHelp = new System.Windows.Forms.FlowLayoutPanel();
            this._PanelMain = new System.Windows.Forms.FlowLayoutPanel();
            this._PanelServiceUtility = new System.Windows.Forms.FlowLayoutPanel();
            this._CheckBoxAlwaysShowAsStartPage = new System.Windows.Forms.CheckBox();
            this._PictureBoxSLLogo = new System.Windows.Forms.PictureBox();
            this._AAStartPagePanel = new AsmStartPagePanel();
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxSLLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // _PanelServices
            // 
            this._PanelServices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._PanelServices.BackColor = System.Drawing.Color.White;
            this._PanelServices.Location = new System.Drawing.Point(50, 255);
            this._PanelServices.Name = "_PanelServices";
            this._PanelServices.Size = new System.Drawing.Size(756, 131);
            this._PanelServices.TabIndex = 1;
            // 
            // _PanelHelp
            // 
            this._PanelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._PanelHelp.BackColor = System.Drawing.Color.White;
            this._PanelHelp.Location = new System.Drawing.Point(500, 422);
            this._PanelHelp.Name = "_PanelHelp";
            this._PanelHelp.Size = new System.Drawing.Size(306, 106);
            this._PanelHelp.TabIndex = 2;
            // 
            // _PanelMain
            // 
            this._PanelMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._PanelMain.BackColor = System.Drawing.Color.White;
            this._PanelMain.Location = new System.Drawing.Point(50, 70);
            this._PanelMain.Name = "_PanelMain";
            this._PanelMain.Size = new System.Drawing.Size(756, 144);
            this._PanelMain.TabIndex = 3;
            // 
            // _PanelServiceUtility
            // 
            this._PanelServiceUtility.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this._PanelServiceUtility.AutoSize = true;
            this._PanelServiceUtility.BackColor = System.Drawing.Color.White;
            this._PanelServiceUtility.Location = new System.Drawing.Point(50, 422);
            this._PanelServiceUtility.Name = "_PanelServiceUtility";
            this._PanelServiceUtility.Size = new System.Drawing.Size(444, 69);
            this._PanelServiceUtility.TabIndex = 4;
            // 
            // _CheckBoxAlwaysShowAsStartPage
            // 
            this._CheckBoxAlwaysShowAsStartPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this._CheckBoxAlwaysShowAsStartPage.AutoSize = true;
            this._CheckBoxAlwaysShowAsStartPage.BackColor = System.Drawing.Color.White;
            this._CheckBoxAlwaysShowAsStartPage.ForeColor = System.Drawing.Color.Black;
            this._CheckBoxAlwaysShowAsStartPage.Location = new System.Drawing.Point(28, 497);
            this._CheckBoxAlwaysShowAsStartPage.Name = "_CheckBoxAlwaysShowAsStartPage";
            this._CheckBoxAlwaysShowAsStartPage.Size = new System.Drawing.Size(178, 17);
            this._CheckBoxAlwaysShowAsStartPage.TabIndex = 5;
            this._CheckBoxAlwaysShowAsStartPage.Text = "Always use this as my start page";
            this._CheckBoxAlwaysShowAsStartPage.UseVisualStyleBackColor = false;
            this._CheckBoxAlwaysShowAsStartPage.CheckedChanged += new System.EventHandler(this.OnCheckBoxAlwaysShowAsStartPageCheckedChanged);
            // 
            // _PictureBoxSLLogo
            // 
            this._PictureBoxSLLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._PictureBoxSLLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this._PictureBoxSLLogo.Image = Properties.Resources.SolneLioLogo;
            this._PictureBoxSLLogo.Location = new System.Drawing.Point(725, 7);
            this._PictureBoxSLLogo.Name = "_PictureBoxSLLogo";
            this._PictureBoxSLLogo.Size = new System.Drawing.Size(100, 33);
            this._PictureBoxSLLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this._PictureBoxSLLogo.TabIndex = 6;
            this._PictureBoxSLLogo.TabStop = false;
            this._PictureBoxSLLogo.Click += new System.EventHandler(this.OnPictureBoxSLLogoClick);
            // 
            // _AAStartPagePanel
            // 
            this._AAStartPagePanel.BackColor = System.Drawing.Color.Transparent;
            this._AAStartPagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._AAStartPagePanel.Location = new System.Drawing.Point(0, 48);
            this._AAStartPagePanel.Name = "_AAStartPagePanel";
            this._AAStartPagePanel.Padding = new System.Windows.Forms.Padding(3);
            this._AAStartPagePanel.Size = new System.Drawing.Size(827, 531);
            this._AAStartPagePanel.TabIndex = 0;
            // 
            // AsmStartPageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(77, 103, 162);
            this.Controls.Add(this._PictureBoxSLLogo);
            this.Controls.Add(this._CheckBoxAlwaysShowAsStartPage);
            this.Controls.Add(this._PanelServiceUtility);
            this.Controls.Add(this._PanelMain);
            this.Controls.Add(this._PanelHelp);
            this.Controls.Add(this._PanelServices);
            this.Controls.Add(this._AAStartPagePanel);
            this.DoubleBuffered = true;
            this.Name = "AsmStartPageControl";
            this.Padding = new System.Windows.Forms.Padding(0, 48, 0, 0);
            this.Size = new System.Drawing.Size(827, 579);
            this.SizeChanged += new System.EventHandler(this.OnAAStartPageControlSizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this._PictureBoxSLLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private AsmStartPagePanel _AAStartPagePanel;
        private System.Windows.Forms.FlowLayoutPanel _PanelServices;
        private System.Windows.Forms.FlowLayoutPanel _PanelHelp;
        private System.Windows.Forms.FlowLayoutPanel _PanelMain;
        private System.Windows.Forms.FlowLayoutPanel _PanelServiceUtility;
        private System.Windows.Forms.CheckBox _CheckBoxAlwaysShowAsStartPage;
        private System.Windows.Forms.PictureBox _PictureBoxSLLogo;
    }
}
