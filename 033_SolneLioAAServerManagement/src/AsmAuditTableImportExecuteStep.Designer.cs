namespace SolneLio.AA.ServerManagement
{
	partial class AsmAuditTableImportExecuteStep
	{
		private System.ComponentModel.IContainer components;
		private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _ProgressBar;
		private System.Windows.Forms.Label _LabelInfo;
		private AsmImport4xAuditTableAction _AsmImport4xAuditTableAction;
		private AsmLinkLabel _LinkLabelImportLog;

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
			this.components = new System.ComponentModel.Container();
			this._ProgressBar = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
			this._LabelInfo = new System.Windows.Forms.Label();
			this._AsmImport4xAuditTableAction = new AsmImport4xAuditTableAction(this.components);
			this._LinkLabelImportLog = new AsmLinkLabel(this.components);
			this._PanelContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// _ButtonBack
			// 
			this._ButtonBack.Enabled = false;
			// 
			// _ButtonNext
			// 
			this._ButtonNext.Enabled = false;
			// 
			// _ButtonCancel
			// 
			this._ButtonCancel.Enabled = false;
			// 
			// _PanelContent
			// 
			this._PanelContent.Controls.Add(this._LinkLabelImportLog);
			this._PanelContent.Controls.Add(this._LabelInfo);
			this._PanelContent.Controls.Add(this._ProgressBar);
			// 
			// _ProgressBar
			// 
			this._ProgressBar.Location = new System.Drawing.Point(31, 81);
			this._ProgressBar.Name = "_ProgressBar";
			this._ProgressBar.Size = new System.Drawing.Size(446, 23);
			this._ProgressBar.Step = 1;
			this._ProgressBar.TabIndex = 0;
			this._ProgressBar.Text = "[Formatted]";
			// 
			// _LabelInfo
			// 
			this._LabelInfo.Location = new System.Drawing.Point(31, 65);
			this._LabelInfo.Name = "_LabelInfo";
			this._LabelInfo.Size = new System.Drawing.Size(446, 13);
			this._LabelInfo.TabIndex = 1;
			this._LabelInfo.Text = "Importing audit data...";
			this._LabelInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _AsmImport4xAuditTableAction
			// 
			this._AsmImport4xAuditTableAction.Context = null;
			this._AsmImport4xAuditTableAction.UseWaitCursor = false;
			this._AsmImport4xAuditTableAction.ActionExecuting += new System.ComponentModel.CancelEventHandler(this.OnAsmImport4xAuditTableActionExecuting);
			// 
			// _LinkLabelImportLog
			// 
			this._LinkLabelImportLog.Action = null;
			this._LinkLabelImportLog.AutoSize = true;
			this._LinkLabelImportLog.Location = new System.Drawing.Point(414, 239);
			this._LinkLabelImportLog.Name = "_LinkLabelImportLog";
			this._LinkLabelImportLog.RunActionAsync = false;
			this._LinkLabelImportLog.Size = new System.Drawing.Size(83, 13);
			this._LinkLabelImportLog.TabIndex = 2;
			this._LinkLabelImportLog.TabStop = true;
			this._LinkLabelImportLog.Text = "View Import Log";
			this._LinkLabelImportLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelImportLogLinkClicked);
			// 
			// AsmAuditTableImportExecuteStep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackStep = "Summary";
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmAuditTableImportExecuteStep";
			this.Title = "Import Audit Data";
			this._PanelContent.ResumeLayout(false);
			this._PanelContent.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
