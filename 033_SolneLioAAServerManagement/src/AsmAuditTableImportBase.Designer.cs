namespace SolneLio.AA.ServerManagement
{
	partial class AsmAuditTableImportBase
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// AsmAuditTableImportBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.HeaderImage = SolneLio.AA.ServerManagement.Properties.Resources.data_into_24x24;
			this.Name = "AsmAuditTableImportBase";
			this.Text = "Import";
			this.ResumeLayout(false);
		}

		#endregion
	}
}
