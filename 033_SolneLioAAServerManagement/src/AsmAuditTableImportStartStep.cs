using System;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// First page of the audit table import wizard; Next leads to SelectSourceDB.
	/// </summary>
	public class AsmAuditTableImportStartStep : AsmAuditTableImportBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _LabelTitle;
		private System.Windows.Forms.Label _LabelInfo;

		public AsmAuditTableImportStartStep()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this._LabelTitle = new System.Windows.Forms.Label();
			this._LabelInfo = new System.Windows.Forms.Label();
			this._PanelContent.SuspendLayout();
			this.SuspendLayout();
			this._PanelContent.Controls.Add(this._LabelInfo);
			this._PanelContent.Controls.Add(this._LabelTitle);
			this._LabelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._LabelTitle.ForeColor = System.Drawing.Color.FromArgb(0, 51, 188);
			this._LabelTitle.Location = new System.Drawing.Point(31, 22);
			this._LabelTitle.Name = "_LabelTitle";
			this._LabelTitle.Size = new System.Drawing.Size(464, 28);
			this._LabelTitle.TabIndex = 0;
			this._LabelTitle.Text = "Import Audit Data from a 4.x Database";
			this._LabelInfo.Location = new System.Drawing.Point(33, 60);
			this._LabelInfo.Name = "_LabelInfo";
			this._LabelInfo.Size = new System.Drawing.Size(440, 120);
			this._LabelInfo.TabIndex = 1;
			this._LabelInfo.Text = "This wizard imports the audit data (tblAlertLog) of an Active Administrator 4.x database into an Active Administrator database.\n\nYou will select the source and target databases and the fully qualified domain name of each domain controller found in the source data.\n\nClick Next to continue.";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmAuditTableImportStartStep";
			this.NextStep = "SelectSourceDB";
			this.Title = "Welcome";
			this._PanelContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
