using System;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Alert wizard step that names the new alert condition set; Back leads to AddConditions and
	/// Next to Summary.
	/// </summary>
	public class AsmAlertWizardName : AucAlertWizardBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _LabelInformation;
		private System.Windows.Forms.Label _LabelAlertName;
		private System.Windows.Forms.TextBox _TextBoxAlertName;

		public AsmAlertWizardName()
		{
			InitializeComponent();
		}

		/// <summary>
		/// An empty name is rejected; the name is stored on the wizard context.
		/// </summary>
		protected override bool ValidateStep()
		{
			if (_TextBoxAlertName.Text.Length == 0)
			{
				MessageBox.Show("Please enter a condition set name.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			AsmAlertWizardContext context = (AsmAlertWizardContext)WizardContext;
			context.AlertName = _TextBoxAlertName.Text;
			return true;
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
			this._LabelInformation = new System.Windows.Forms.Label();
			this._LabelAlertName = new System.Windows.Forms.Label();
			this._TextBoxAlertName = new System.Windows.Forms.TextBox();
			this._PanelContent.SuspendLayout();
			this.SuspendLayout();
			this._PanelContent.Controls.Add(this._TextBoxAlertName);
			this._PanelContent.Controls.Add(this._LabelAlertName);
			this._PanelContent.Controls.Add(this._LabelInformation);
			this._LabelInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._LabelInformation.ForeColor = System.Drawing.Color.FromArgb(0, 51, 188);
			this._LabelInformation.Location = new System.Drawing.Point(31, 22);
			this._LabelInformation.Name = "_LabelInformation";
			this._LabelInformation.Size = new System.Drawing.Size(464, 28);
			this._LabelInformation.TabIndex = 0;
			this._LabelInformation.Text = "Enter a name for the Alert Condition";
			this._LabelAlertName.AutoSize = true;
			this._LabelAlertName.Location = new System.Drawing.Point(33, 60);
			this._LabelAlertName.Name = "_LabelAlertName";
			this._LabelAlertName.TabIndex = 1;
			this._LabelAlertName.Text = "Condition set name:";
			this._TextBoxAlertName.Location = new System.Drawing.Point(36, 78);
			this._TextBoxAlertName.Name = "_TextBoxAlertName";
			this._TextBoxAlertName.Size = new System.Drawing.Size(367, 20);
			this._TextBoxAlertName.TabIndex = 2;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackStep = "AddConditions";
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmAlertWizardName";
			this.NextStep = "Summary";
			this.Title = "Alert Name";
			this._PanelContent.ResumeLayout(false);
			this._PanelContent.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
