/*
 * Runs the audit-data import when the step named "Execute" becomes active and shows its progress.
 * Activation calls BeginExecute on the import action. The action's ActionExecuting handler then
 * hands it the wizard's import context before it runs. After that, the static AsmDatabaseImport
 * events drive the page. BeforeImporting sizes the progress bar and disables navigation, each
 * imported row advances the bar, and AfterImporting enables Finish, reports the error count and
 * marks the wizard finished. Each handler marshals its UI work onto the page's thread with Invoke.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinProgressBar;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.ServerManagement.Properties;

namespace SolneLio.AA.ServerManagement
{
	public partial class AsmAuditTableImportExecuteStep : AsmAuditTableImportBase
	{
		#region [ Constructors ]
		public AsmAuditTableImportExecuteStep()
		{
			InitializeComponent();
			// Invoke needs a window handle, so the handle is created here; import events can then
			// reach the page even if it has not been shown yet.
			CreateHandle();

			WizardContext.StepActivated += OnStepActivated;
			// Static events: this page stays subscribed until it is disposed.
			AsmDatabaseImport.AfterImportingDataRow += this.OnImportedDataRow;
			AsmDatabaseImport.AfterImporting += this.OnImportCompleted;
			AsmDatabaseImport.BeforeImporting += this.OnStartingImport;
			// Removing the handlers on dispose keeps the static events from holding this page
			// alive and calling into a disposed control.
			this.Disposed += this.OnPageDisposed;
		}
		#endregion

		#region [ Methods ]
		private void OnPageDisposed(object sender, EventArgs e)
		{
			AsmDatabaseImport.AfterImportingDataRow -= this.OnImportedDataRow;
			AsmDatabaseImport.AfterImporting -= this.OnImportCompleted;
			AsmDatabaseImport.BeforeImporting -= this.OnStartingImport;
		}

		private void OnStepActivated(object sender, EventArgs e)
		{
			if (WizardContext.ActiveStepName == "Execute")
			{
				_AsmImport4xAuditTableAction.BeginExecute();
			}
		}

		private void OnImportCompleted(object sender, AsmImportAuditDataEventArgs e)
		{
			EventHandler action = delegate
			{
				_ButtonFinish.Enabled = true;
				// Both messages give the count; only a non-zero count points the user to the log
				// link.
				if(_AsmImport4xAuditTableAction.Errors.Count > 0)
				{
					_LabelInfo.Text = String.Format("Import Completed with {0} errors reported. Please review the log by clicking the link below.", _AsmImport4xAuditTableAction.Errors.Count);
				}
				else
				{
					_LabelInfo.Text = String.Format("Import Completed with {0} errors reported", _AsmImport4xAuditTableAction.Errors.Count);
				}
				WizardContext.IsFinished = true;
			};
			
			Invoke(action);
		}

		private void OnImportedDataRow(object sender, AsmImportAuditDataEventArgs e)
		{
			EventHandler action = delegate
			{
				// With Step 1 and Maximum set to the record count, the bar fills after that many
				// rows; for example, 200 records take 200 steps.
				_ProgressBar.PerformStep();
			};
			Invoke(action);
		}

		private void OnStartingImport(object sender, AsmImportAuditDataCancelEventArgs e)
		{
			EventHandler action = delegate
			{
				_ProgressBar.Maximum = e.RecordCount;
				_ButtonNext.Enabled = false;
				_ButtonFinish.Enabled = false;
				_ButtonBack.Enabled = false;
			};
			Invoke(action);
		}

		private void OnAsmImport4xAuditTableActionExecuting(object sender, CancelEventArgs e)
		{
			var context = (AsmAuditTableImportContext) WizardContext;
			_AsmImport4xAuditTableAction.Context = context;
		}

		private void OnLinkLabelImportLogLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			var context = (AsmAuditTableImportContext)WizardContext;
			context.ShowLogFile();
		}
		#endregion
	}
}
