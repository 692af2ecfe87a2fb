using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Desktop_Console
{
	/// <summary>
	/// Summary description for SplashScreen.
	/// </summary>
	public class AaSplashScreen : SplashScreen
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labVersion;

		
		public AaSplashScreen()
		{
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();
			// Replaces the designer placeholder after InitializeComponent, so this must run after
			// it; VersionText is a format string whose {0} receives the product version.
			labVersion.Text = string.Format(Properties.Resources.VersionText, Application.ProductVersion);
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit dispose releases the designer components; a finalizer call skips
			// them and just reaches the base cleanup.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.labVersion = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labVersion
			// 
			this.labVersion.BackColor = System.Drawing.Color.Transparent;
			this.labVersion.Location = new System.Drawing.Point(96, 200);
			this.labVersion.Name = "labVersion";
			this.labVersion.Size = new System.Drawing.Size(287, 13);
			this.labVersion.TabIndex = 3;
			this.labVersion.Text = "<version>";
			this.labVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// AaSplashScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackgroundImage = global::SolneLio.Active_Administrator.Desktop_Console.Properties.Resources.AaSplashScreen5;
			this.ClientSize = new System.Drawing.Size(530, 330);
			this.Controls.Add(this.labVersion);
			this.Name = "AaSplashScreen";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
