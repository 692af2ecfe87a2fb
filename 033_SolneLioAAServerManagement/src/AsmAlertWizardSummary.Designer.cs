namespace SolneLio.AA.ServerManagement
{
	partial class AsmAlertWizardSummary
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.RichTextBox _TextBoxSummary;
		private AsmLinkLabel _LinkLabelCopyToClipBoard;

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
			this._TextBoxSummary = new System.Windows.Forms.RichTextBox();
			this._LinkLabelCopyToClipBoard = new AsmLinkLabel(this.components);
			this._PanelContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// _ButtonNext
			// 
			this._ButtonNext.Enabled = false;
			// 
			// _PanelContent
			// 
			this._PanelContent.Controls.Add(this._LinkLabelCopyToClipBoard);
			this._PanelContent.Controls.Add(this._TextBoxSummary);
			// 
			// _ButtonFinish
			// 
			this._ButtonFinish.Enabled = true;
			// 
			// _TextBoxSummary
			// 
			this._TextBoxSummary.Location = new System.Drawing.Point(12, 16);
			this._TextBoxSummary.Name = "_TextBoxSummary";
			this._TextBoxSummary.Size = new System.Drawing.Size(485, 208);
			this._TextBoxSummary.TabIndex = 0;
			this._TextBoxSummary.Text = "";
			// 
			// _LinkLabelCopyToClipBoard
			// 
			this._LinkLabelCopyToClipBoard.Action = null;
			this._LinkLabelCopyToClipBoard.AutoSize = true;
			this._LinkLabelCopyToClipBoard.Location = new System.Drawing.Point(408, 231);
			this._LinkLabelCopyToClipBoard.Name = "_LinkLabelCopyToClipBoard";
			this._LinkLabelCopyToClipBoard.RunActionAsync = false;
			this._LinkLabelCopyToClipBoard.Size = new System.Drawing.Size(89, 13);
			this._LinkLabelCopyToClipBoard.TabIndex = 1;
			this._LinkLabelCopyToClipBoard.TabStop = true;
			this._LinkLabelCopyToClipBoard.Text = "Copy to clipboard";
			this._LinkLabelCopyToClipBoard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLabelCopyToClipBoardLinkClicked);
			// 
			// AsmAlertWizardSummary
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackStep = "SetAlertName";
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmAlertWizardSummary";
			this.Title = "Summary";
			this._PanelContent.ResumeLayout(false);
			this._PanelContent.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
