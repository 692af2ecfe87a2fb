/*
 * Runs the alert wizard as a shell action: it disables the new-alert action, creates the current
 * wizard context, subscribes to its finish and cancel events, then starts it. Cancelling
 * re-enables the new-alert action, and finishing with exit code zero raises the controller's
 * post-installation event.
 */
using System;


namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Summary description for ASMStartAlertWizardAction.
	/// </summary>
	public class AsmStartAlertWizardAction : AsmAction
	{
		private System.ComponentModel.IContainer components;

		public AsmStartAlertWizardAction()
		{
			InitializeComponent();
		}
		public AsmStartAlertWizardAction(System.ComponentModel.IContainer container)
		{
			// Registers with the container so the container disposes this action with its other
			// components.
			container.Add(this);
			InitializeComponent();
		}
		protected override void ExecuteCore()
		{
			base.ExecuteCore();
			AsmShell.AlertController.NewAlertAction.Enabled = false;
			AsmAlertWizardContext.Create();
			// Handlers are attached before Start so events raised during the wizard reach them.
			AsmAlertWizardContext.Current.Finished += new EventHandler(OnWizardFinished);
			AsmAlertWizardContext.Current.Canceled += new EventHandler(OnCanceled);
			// The wait cursor ends before Start hands control to the wizard.
			EndWaitCursor();
			AsmAlertWizardContext.Current.Start();
		}

		private void OnCanceled(object sender, EventArgs e)
		{
			AsmShell.AlertController.NewAlertAction.Enabled = true; 
		}

		private void OnWizardFinished(object sender, EventArgs e)
		{
			// Any non-zero exit code raises nothing here.
			if (AsmAlertWizardContext.Current.ExitCode == 0)
			{
				AsmShell.AlertController.RaiseAfterAlertInstallationWizardFinished(EventArgs.Empty);
			}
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
			components = new System.ComponentModel.Container();
		}
    }
}
