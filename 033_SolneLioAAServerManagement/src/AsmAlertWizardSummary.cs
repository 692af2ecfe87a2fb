/*
 * Shows the alert settings gathered by the wizard as formatted rich text whenever the step named
 * "Summary" becomes active. The constructor subscribes to the wizard context's StepActivated
 * event. UpdateSummary casts that context to AsmAlertWizardContext and writes the alert name,
 * e-mail addresses, event definitions and filters. It sets the selection font, indent and bullet
 * just before each SelectedText insertion. The link label copies the whole text, and Return
 * finishes the wizard.
 */
using System;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using System.Drawing;

namespace SolneLio.AA.ServerManagement
{
  public partial class AsmAlertWizardSummary : AucAlertWizardBase
	{
		public AsmAlertWizardSummary()
		{
			InitializeComponent();
			this.WizardContext.StepActivated += OnStepActivated;
		}

		#region [ Methods ]

		private void OnStepActivated(object sender, EventArgs e)
		{
			if (WizardContext.ActiveStepName == "Summary")
			{
				this.UpdateSummary();
			}
		}

		public void UpdateSummary()
		{
			var context = (AsmAlertWizardContext)WizardContext;
            string message;

			_TextBoxSummary.Clear();
			// After Clear, SelectedText inserts at the caret, so each assignment appends after the
			// previous one and takes the selection formatting set just before it.
			_TextBoxSummary.SelectedText = "Click Finish to create the Alert with the following settings:\n\n";
			
			_TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);
			_TextBoxSummary.SelectedText = "Alert Name: ";
			_TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Regular);
			_TextBoxSummary.SelectedText = string.Format("{0}\n\n", context.AlertName);
			
			_TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);
			_TextBoxSummary.SelectedText = "Email Addresses:\n";
			_TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Regular);
			
			foreach (AsmAlertEmail email in context.EmailAddresses)
			{
				// Indent and bullet are switched on for this line only and reset afterwards, so
				// the next heading starts flush left without a bullet.
				_TextBoxSummary.SelectionIndent = 10;
				_TextBoxSummary.BulletIndent = 10;
				_TextBoxSummary.SelectionBullet = true;
				_TextBoxSummary.SelectedText = string.Format("{0}\n", email.EmailAddress);
				_TextBoxSummary.SelectionBullet = false;
				_TextBoxSummary.SelectionIndent = 0;
			}
			
			_TextBoxSummary.SelectedText = "\n";
			_TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);
			_TextBoxSummary.SelectedText = "Event Definitions:\n";
			_TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Regular);
			
			foreach (AsmEventDefinition definition in context.EventDefinitions)
			{
				_TextBoxSummary.SelectionIndent = 10;
				_TextBoxSummary.BulletIndent = 10;
				_TextBoxSummary.SelectionBullet = true;
				_TextBoxSummary.SelectedText = string.Format("{0}\n", definition.DefinitionName);
				_TextBoxSummary.SelectionBullet = false;
				_TextBoxSummary.SelectionIndent = 0;
			}
			
			_TextBoxSummary.SelectedText = "\n";
			_TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);

			// The heading names the combining mode, for example "Alert filters (AND all
			// conditions):" when OrAllConditions is false.
			message = context.OrAllConditions ? "OR all conditions together" : "AND all conditions";
			
			_TextBoxSummary.SelectedText = string.Format("Alert filters ({0}):\n", message);
			_TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Regular);
			foreach (AsmAlertFilter filter in context.Filters)
			{
				_TextBoxSummary.SelectionIndent = 10;
				_TextBoxSummary.BulletIndent = 10;
				_TextBoxSummary.SelectionBullet = true;
				// Only the exact operator "LIKE" reads as "Contains"; any other value, including
				// null, is shown as "Does not contain".
				message = filter.ConditionOperator == "LIKE" ? "Contains" : "Does not contain";
				_TextBoxSummary.SelectedText = string.Format("Text: {0} Operator: {1}\n", filter.ConditionValue, message);
				_TextBoxSummary.SelectionBullet = false;
				_TextBoxSummary.SelectionIndent = 0;
			}
		}

    private void OnLinkLabelCopyToClipBoardLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Copy only takes the current selection, so everything is selected first.
      _TextBoxSummary.SelectAll();
      _TextBoxSummary.Copy();
    }

    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // Return is handled here, before the focused control sees it, so Enter anywhere on this page
      // finishes the wizard; returning true stops further processing of the key.
      if (keyData == Keys.Return)
      {
        WizardContext.Finish();
        return true;
      }

      return base.ProcessCmdKey(ref msg, keyData);
    }

		#endregion
	}
}
