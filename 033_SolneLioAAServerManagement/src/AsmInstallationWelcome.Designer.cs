namespace SolneLio.AA.ServerManagement {
	partial class AsmInstallationWelcome {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.LinkLabel _LinkLabelInfo;

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsmInstallationWelcome));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this._LinkLabelInfo = new System.Windows.Forms.LinkLabel();
			this._PanelContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// _ButtonBack
			// 
			this._ButtonBack.Enabled = false;
			// 
			// _PanelContent
			// 
			this._PanelContent.Controls.Add(this._LinkLabelInfo);
			this._PanelContent.Controls.Add(this.label2);
			this._PanelContent.Controls.Add(this.pictureBox1);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::SolneLio.AA.ServerManagement.Properties.Resources.warning_24x24;
			this.pictureBox1.Location = new System.Drawing.Point(16, 26);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(24, 24);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(41, 31);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(298, 15);
			this.label2.TabIndex = 3;
			this.label2.Text = "Ensure Auditing is Enabled in Active Directory";
			// 
			// _LinkLabelInfo
			// 
			this._LinkLabelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._LinkLabelInfo.LinkArea = new System.Windows.Forms.LinkArea(296, 26);
			this._LinkLabelInfo.Location = new System.Drawing.Point(12, 53);
			this._LinkLabelInfo.Name = "_LinkLabelInfo";
			this._LinkLabelInfo.Size = new System.Drawing.Size(450, 75);
			this._LinkLabelInfo.TabIndex = 4;
			this._LinkLabelInfo.TabStop = true;
			this._LinkLabelInfo.Text = resources.GetString("_LinkLabelInfo.Text");
			this._LinkLabelInfo.UseCompatibleTextRendering = true;
			this._LinkLabelInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoLinkClicked);
			// 
			// AsmInstallationWelcome
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmInstallationWelcome";
			this.NextStep = "SelectDomainControllers";
			this.Title = "Welcome";
			this._PanelContent.ResumeLayout(false);
			this._PanelContent.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
