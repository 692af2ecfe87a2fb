using System;
using System.Collections.Generic;
using System.Net;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Maps each domain controller name found in the source audit table to the fully qualified
	/// name it has in the target database, or excludes it; Back leads to SelectTargetDB and Next
	/// to Summary. Names are first resolved through DNS; a double-click edits one mapping.
	/// </summary>
	public class AsmAuditTableImportResolveDomainNamesStep : AsmAuditTableImportBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _LabelInfo;
		private System.Windows.Forms.ListView _ListViewComputers;
		private System.Windows.Forms.ColumnHeader _ColumnHostName;
		private System.Windows.Forms.ColumnHeader _ColumnFqdn;
		private System.Windows.Forms.ColumnHeader _ColumnExcluded;

		public AsmAuditTableImportResolveDomainNamesStep()
		{
			InitializeComponent();

			WizardContext.StepActivated += new EventHandler(OnWizardContextStepActivated);
		}

		private void OnWizardContextStepActivated(object sender, EventArgs e)
		{
			if (WizardContext.ActiveStepName == AsmAuditTableImportContext.RESOLVE_DOMAIN_NAMES)
			{
				FillComputers();
			}
		}

		/// <summary>
		/// Reads the computer names of the source again; mappings made earlier are kept, new names
		/// get the DNS name of the host, or an empty name when it does not resolve.
		/// </summary>
		private void FillComputers()
		{
			AsmAuditTableImportContext context = (AsmAuditTableImportContext)WizardContext;

			this.Cursor = Cursors.WaitCursor;
			_ListViewComputers.Items.Clear();

			try
			{
				Dictionary<string, AsmDatabaseImportComputerDomain> mappings = new Dictionary<string, AsmDatabaseImportComputerDomain>();

				foreach (string computerName in context.GetComputerNames())
				{
					AsmDatabaseImportComputerDomain computerDomain;

					if (!context.DomainNameMappings.TryGetValue(computerName, out computerDomain))
					{
						computerDomain = new AsmDatabaseImportComputerDomain();
						computerDomain.HostName = computerName;
						computerDomain.Fqdn = ResolveFqdn(computerName);
					}

					mappings[computerName] = computerDomain;

					ListViewItem item = new ListViewItem(new string[] { computerDomain.HostName, computerDomain.Fqdn, string.Empty });
					item.Tag = computerDomain;
					UpdateItem(item);
					_ListViewComputers.Items.Add(item);
				}

				context.DomainNameMappings = mappings;
			}
			catch (SqlException ex)
			{
				MessageBox.Show(string.Format("The domain controller names could not be read from the source database.\n  {0}", ex.Message), AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		private static string ResolveFqdn(string hostName)
		{
			try
			{
				return Dns.GetHostEntry(hostName).HostName;
			}
			catch (SocketException)
			{
				return string.Empty;
			}
			catch (ArgumentException)
			{
				return string.Empty;
			}
		}

		private static void UpdateItem(ListViewItem item)
		{
			AsmDatabaseImportComputerDomain computerDomain = (AsmDatabaseImportComputerDomain)item.Tag;

			item.SubItems[1].Text = computerDomain.Fqdn;
			item.SubItems[2].Text = computerDomain.Excluded ? "Yes" : "No";
		}

		private void OnListViewComputersDoubleClick(object sender, EventArgs e)
		{
			if (_ListViewComputers.SelectedItems.Count == 0)
				return;

			ListViewItem item = _ListViewComputers.SelectedItems[0];
			AsmDatabaseImportComputerDomain computerDomain = (AsmDatabaseImportComputerDomain)item.Tag;

			using (AsmAuditTableImportFQDNDialog dialog = new AsmAuditTableImportFQDNDialog())
			{
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					computerDomain.Excluded = dialog.IsExcluded;

					if (!dialog.IsExcluded)
						computerDomain.Fqdn = dialog.Fqdn.Trim();

					UpdateItem(item);
				}
			}
		}

		/// <summary>
		/// Every domain controller that is not excluded needs a fully qualified name.
		/// </summary>
		protected override bool ValidateStep()
		{
			AsmAuditTableImportContext context = (AsmAuditTableImportContext)WizardContext;

			foreach (AsmDatabaseImportComputerDomain computerDomain in context.DomainNameMappings.Values)
			{
				if (!computerDomain.Excluded && String.IsNullOrEmpty(computerDomain.Fqdn))
				{
					MessageBox.Show(string.Format("Please enter the fully qualified domain name of {0}, or exclude it. Double-click the domain controller to edit it.", computerDomain.HostName), AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
			}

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
			this._ListViewComputers = new System.Windows.Forms.ListView();
			this._ColumnHostName = new System.Windows.Forms.ColumnHeader();
			this._ColumnFqdn = new System.Windows.Forms.ColumnHeader();
			this._ColumnExcluded = new System.Windows.Forms.ColumnHeader();
			this._PanelContent.SuspendLayout();
			this.SuspendLayout();
			this._PanelContent.Controls.Add(this._ListViewComputers);
			this._PanelContent.Controls.Add(this._LabelInfo);
			this._LabelInfo.Location = new System.Drawing.Point(12, 10);
			this._LabelInfo.Name = "_LabelInfo";
			this._LabelInfo.Size = new System.Drawing.Size(485, 30);
			this._LabelInfo.TabIndex = 0;
			this._LabelInfo.Text = "Enter the fully qualified domain name of each domain controller, or exclude it from the import. Double-click a domain controller to edit it.";
			this._ColumnHostName.Text = "Domain Controller";
			this._ColumnHostName.Width = 150;
			this._ColumnFqdn.Text = "Fully Qualified Domain Name";
			this._ColumnFqdn.Width = 250;
			this._ColumnExcluded.Text = "Excluded";
			this._ColumnExcluded.Width = 70;
			this._ListViewComputers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this._ColumnHostName,
			this._ColumnFqdn,
			this._ColumnExcluded});
			this._ListViewComputers.FullRowSelect = true;
			this._ListViewComputers.HideSelection = false;
			this._ListViewComputers.Location = new System.Drawing.Point(12, 45);
			this._ListViewComputers.MultiSelect = false;
			this._ListViewComputers.Name = "_ListViewComputers";
			this._ListViewComputers.Size = new System.Drawing.Size(485, 210);
			this._ListViewComputers.TabIndex = 1;
			this._ListViewComputers.UseCompatibleStateImageBehavior = false;
			this._ListViewComputers.View = System.Windows.Forms.View.Details;
			this._ListViewComputers.DoubleClick += new System.EventHandler(this.OnListViewComputersDoubleClick);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackStep = "SelectTargetDB";
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmAuditTableImportResolveDomainNamesStep";
			this.NextStep = "Summary";
			this.Title = "Domain Names";
			this._PanelContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
