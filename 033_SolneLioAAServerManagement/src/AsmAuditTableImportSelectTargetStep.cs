using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Selects the database the audit data is imported into; Back leads to SelectSourceDB and Next
	/// to ResolveDomainNames.
	/// </summary>
	public class AsmAuditTableImportSelectTargetStep : AsmAuditTableImportBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _LabelInfo;
		private AsmSelectDatabaseControl _SelectDatabaseControl;

		public AsmAuditTableImportSelectTargetStep()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The target must be reachable; the source's import history then tells whether this
		/// target already received its data (IsRepeatImport, shown as a warning on the summary).
		/// </summary>
		protected override bool ValidateStep()
		{
			SqlConnectionStringBuilder connectionString = new SqlConnectionStringBuilder(_SelectDatabaseControl.ConnectionString.ConnectionString);

			if (connectionString.DataSource.Length == 0 || connectionString.InitialCatalog.Length == 0)
			{
				MessageBox.Show("Please select the target database server and database.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			AsmTestDatabaseConnectionAction testAction = new AsmTestDatabaseConnectionAction(connectionString.ConnectionString, false);
			testAction.Execute();

			if (!testAction.Successful)
			{
				MessageBox.Show(testAction.ErrorMessage, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			AsmAuditTableImportContext context = (AsmAuditTableImportContext)WizardContext;
			context.TargetConnectionString = connectionString;

			AsmGetImportHistoryAction historyAction = new AsmGetImportHistoryAction();
			historyAction.SourceConnectionString = context.SourceConnectionString.ConnectionString;
			historyAction.Execute();

			AsmImportHistoryItem target = new AsmImportHistoryItem();
			target.TargetServer = connectionString.DataSource;
			target.TargetDatabase = connectionString.InitialCatalog;

			context.IsRepeatImport = historyAction.History.Items.Exists(item => item.Equals(target));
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
			this._LabelInfo = new System.Windows.Forms.Label();
			this._SelectDatabaseControl = new AsmSelectDatabaseControl();
			this._PanelContent.SuspendLayout();
			this.SuspendLayout();
			this._PanelContent.Controls.Add(this._SelectDatabaseControl);
			this._PanelContent.Controls.Add(this._LabelInfo);
			this._LabelInfo.Location = new System.Drawing.Point(12, 10);
			this._LabelInfo.Name = "_LabelInfo";
			this._LabelInfo.Size = new System.Drawing.Size(485, 20);
			this._LabelInfo.TabIndex = 0;
			this._LabelInfo.Text = "Select the Active Administrator database to import the audit data into.";
			this._SelectDatabaseControl.Location = new System.Drawing.Point(12, 30);
			this._SelectDatabaseControl.Name = "_SelectDatabaseControl";
			this._SelectDatabaseControl.Size = new System.Drawing.Size(400, 235);
			this._SelectDatabaseControl.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackStep = "SelectSourceDB";
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmAuditTableImportSelectTargetStep";
			this.NextStep = "ResolveDomainNames";
			this.Title = "Target Database";
			this._PanelContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
