using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Selects the 4.x database whose audit table is imported; Back leads to StartStep and Next to
	/// SelectTargetDB.
	/// </summary>
	public class AsmAuditTableImportSelectSourceStep : AsmAuditTableImportBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _LabelInfo;
		private AsmSelectDatabaseControl _SelectDatabaseControl;

		public AsmAuditTableImportSelectSourceStep()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The source must be reachable with the given settings; its connection string is stored on
		/// the wizard context.
		/// </summary>
		protected override bool ValidateStep()
		{
			SqlConnectionStringBuilder connectionString = new SqlConnectionStringBuilder(_SelectDatabaseControl.ConnectionString.ConnectionString);

			if (connectionString.DataSource.Length == 0 || connectionString.InitialCatalog.Length == 0)
			{
				MessageBox.Show("Please select the source database server and database.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			AsmTestDatabaseConnectionAction testAction = new AsmTestDatabaseConnectionAction(connectionString.ConnectionString, false);
			testAction.Execute();

			if (!testAction.Successful)
			{
				MessageBox.Show(testAction.ErrorMessage, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			((AsmAuditTableImportContext)WizardContext).SourceConnectionString = connectionString;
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
			this._LabelInfo.Text = "Select the Active Administrator 4.x database that holds the audit data to import.";
			this._SelectDatabaseControl.Location = new System.Drawing.Point(12, 30);
			this._SelectDatabaseControl.Name = "_SelectDatabaseControl";
			this._SelectDatabaseControl.Size = new System.Drawing.Size(400, 235);
			this._SelectDatabaseControl.TabIndex = 1;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackStep = "StartStep";
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmAuditTableImportSelectSourceStep";
			this.NextStep = "SelectTargetDB";
			this.Title = "Source Database";
			this._PanelContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
