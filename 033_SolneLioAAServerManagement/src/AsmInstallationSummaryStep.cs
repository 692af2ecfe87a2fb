/*
 * Shows the installation settings collected by the wizard as a text summary and, when the user
 * confirms, moves the wizard to its final step. The constructor subscribes to the shared wizard
 * context's StepActivated event, and the handler rebuilds the text only when the active step is
 * SUMMARY. Each build reads the settings that earlier steps stored on
 * AsmInstallationWizardContext. Clicking Finish or pressing Return disables Back and Finish and
 * shows a wait cursor; only the Finish click handler calls Next(FINISH).
 */
using System;
using System.Windows.Forms;

using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	public class AsmInstallationSummaryStep : AsmInstallationWizardBase
	{
		private System.Windows.Forms.RichTextBox _TextBoxSummary;
		private System.ComponentModel.IContainer components = null;

		public AsmInstallationSummaryStep()
		{
			InitializeComponent();
			// Because the text is rebuilt on every activation, values changed after going Back
			// appear the next time this step is shown.
			WizardContext.StepActivated += new EventHandler(OnStepActivated);
		}

		private void OnStepActivated(object sender, EventArgs e)
		{
			if (WizardContext.ActiveStepName == AsmInstallationWizardContext.SUMMARY)
			{
				DisplaySummary();
			}
		}

		private void DisplaySummary()
		{
			// Assumes the wizard's context is an AsmInstallationWizardContext; any other type
			// makes this cast throw InvalidCastException.
			AsmInstallationWizardContext context = (AsmInstallationWizardContext)WizardContext;

			_TextBoxSummary.Clear();

			// Each SelectedText assignment inserts at the caret, which then sits after the
			// inserted text, so the lines build up in the order written.
			_TextBoxSummary.SelectedText = string.Format("Domain: {0}\n", context.DomainName);
			_TextBoxSummary.SelectedText = "-------------------------------------------------------------------------\n";

			_TextBoxSummary.SelectedText = string.Format("Activate on Install: {0}\n", context.ActivateOnInstall ? "Yes" : "No");

			// The agent computer line is written only when installing somewhere other than a
			// domain controller.
			if (context.InstallOnDomainController)
			{
				_TextBoxSummary.SelectedText = "Install on Domain Controller: Yes\n";
			}
			else
			{
				_TextBoxSummary.SelectedText = "Install on Domain Controller: No\n";
				_TextBoxSummary.SelectedText = string.Format("Agent Computer: {0}\n", context.AgentComputer);
			}

			_TextBoxSummary.SelectedText = "-------------------------------------------------------------------------\n";
			_TextBoxSummary.SelectedText = string.Format("Startup Account: {0}\n", context.StartupAccount);

			_TextBoxSummary.SelectedText = "-------------------------------------------------------------------------\n";
			string authMode = context.UseWindowAuthentication ? "Windows" : "SQL";
			_TextBoxSummary.SelectedText = string.Format("SQL Authentication Mode: {0}\n", authMode);
			// Only the SQL user name is written; neither password property is ever put into the
			// summary.
			if (!context.UseWindowAuthentication)
			{
				_TextBoxSummary.SelectedText = string.Format("SQL User Account: {0}\n", context.SqlUserName);
			}

			_TextBoxSummary.SelectedText = "-------------------------------------------------------------------------\n";
			_TextBoxSummary.SelectedText = "Affected Domain Controllers:\n";
			// An empty list leaves just the header line.
			foreach (AsmComputer computer in context.DomainControllers)
			{
				_TextBoxSummary.SelectedText = string.Format(" {0}\n", computer.ComputerName);
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Applies the same UI lock as the Finish click, then still passes the key on to the
			// base handler.
			if ((keyData == Keys.Return))
			{
				_ButtonBack.Enabled = false;
				_ButtonFinish.Enabled = false;
				this.Cursor = Cursors.WaitCursor;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnButtonFinishClick(EventArgs e)
		{
			// The buttons are disabled before Next runs so they can't be pressed again during the
			// transition.
			_ButtonBack.Enabled = false;
			_ButtonFinish.Enabled = false;
			this.Cursor = Cursors.WaitCursor;

			WizardContext.Next(AsmInstallationWizardContext.FINISH);
		}

		#region [ Windows Form Designer generated code ]

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this._TextBoxSummary = new System.Windows.Forms.RichTextBox();
			this._PanelContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// _ButtonBack
			// 
			this._ButtonBack.TabIndex = 1;
			// 
			// _ButtonNext
			// 
			this._ButtonNext.Enabled = false;
			this._ButtonNext.TabIndex = 1;
			// 
			// _ButtonCancel
			// 
			this._ButtonCancel.TabIndex = 0;
			// 
			// _PanelContent
			// 
			this._PanelContent.Controls.Add(this._TextBoxSummary);
			this._PanelContent.TabIndex = 1;
			// 
			// _ButtonFinish
			// 
			this._ButtonFinish.Enabled = true;
			this._ButtonFinish.TabIndex = 0;
			// 
			// _TextBoxSummary
			// 
			this._TextBoxSummary.Location = new System.Drawing.Point(12, 17);
			this._TextBoxSummary.Name = "_TextBoxSummary";
			this._TextBoxSummary.Size = new System.Drawing.Size(485, 224);
			this._TextBoxSummary.TabIndex = 0;
			this._TextBoxSummary.Text = "";
			// 
			// AsmInstallationSummaryStep
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackStep = AsmInstallationWizardContext.SET_SQL_ACCOUNT;
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmInstallationSummaryStep";
			this.NextStep = AsmInstallationWizardContext.FINISH;
			this.Title = AsmInstallationWizardContext.SUMMARY;
			this._PanelContent.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
