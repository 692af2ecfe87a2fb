namespace SolneLio.AA.ServerManagement
{
	partial class AsmSplashScreen {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _LabelVersion;

		protected override void Dispose( bool disposing ) {
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this._LabelVersion = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// _LabelVersion
			// 
			this._LabelVersion.AutoSize = true;
			this._LabelVersion.BackColor = System.Drawing.Color.Transparent;
			this._LabelVersion.Location = new System.Drawing.Point(493, 245);
			this._LabelVersion.Name = "_LabelVersion";
			this._LabelVersion.Size = new System.Drawing.Size(40, 13);
			this._LabelVersion.TabIndex = 0;
			this._LabelVersion.Text = "1.0.0.0";
			// 
			// AsmSplashScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::SolneLio.AA.ServerManagement.Properties.Resources.ActiveAdministrator_SM;
			this.ClientSize = new System.Drawing.Size(556, 327);
			this.Controls.Add(this._LabelVersion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "AsmSplashScreen";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "AsmSplashScreen";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
