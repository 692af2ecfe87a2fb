using System;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.Server.Configuration.Installation.Wizard.Controls;

namespace SolneLio.AA.ServerManagement
{
	/// <summary>
	/// Alert wizard step that collects the e-mail addresses an alert is sent to; Back leads to
	/// SelectEvents and Next to AddConditions.
	/// </summary>
	public class AsmAlertWizardEmailAddresses : AucAlertWizardBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label _LabelInformation;
		private System.Windows.Forms.Label _LabelEmailAddresses;
		private System.Windows.Forms.ListView _ListViewEmailAddresses;
		private System.Windows.Forms.ColumnHeader _ColumnHeaderEmailAddress;
		private System.Windows.Forms.Button _ButtonAdd;
		private System.Windows.Forms.Button _ButtonRemove;

		public AsmAlertWizardEmailAddresses()
		{
			InitializeComponent();
		}

		/// <summary>
		/// At least one address is required; the addresses are stored on the wizard context.
		/// </summary>
		protected override bool ValidateStep()
		{
			if (_ListViewEmailAddresses.Items.Count == 0)
			{
				MessageBox.Show("You must have at least one email address before continuing.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			AsmAlertWizardContext context = (AsmAlertWizardContext)WizardContext;
			context.EmailAddresses.Clear();
			foreach (ListViewItem item in _ListViewEmailAddresses.Items)
			{
				AsmAlertEmail email = new AsmAlertEmail();
				email.AlertEmailID = Guid.NewGuid();
				email.EmailAddress = item.Text;
				context.EmailAddresses.Add(email);
			}
			return true;
		}

		private void OnButtonAddClick(object sender, EventArgs e)
		{
			AsmToAddressDialog dialog = new AsmToAddressDialog();
			if (dialog.ShowDialog() != DialogResult.OK)
				return;

			foreach (string newAddress in dialog.ToAddresses)
			{
				if (!AsmUtility.ValidateEmailAddress(newAddress))
				{
					string questionText = string.Format("The email address \"{0}\" does not appear to be valid are you sure you still want to use it?", newAddress);
					if (MessageBox.Show(questionText, AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
						continue;
				}

				bool duplicate = false;
				foreach (ListViewItem item in _ListViewEmailAddresses.Items)
				{
					if (item.Text == newAddress)
					{
						MessageBox.Show("The email address you are attempting to add already exists in the list of addresses.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
						duplicate = true;
						break;
					}
				}

				if (!duplicate)
					_ListViewEmailAddresses.Items.Add(newAddress);
			}
		}

		private void OnButtonRemoveClick(object sender, EventArgs e)
		{
			if (_ListViewEmailAddresses.SelectedItems.Count > 0)
				_ListViewEmailAddresses.SelectedItems[0].Remove();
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
			this._LabelEmailAddresses = new System.Windows.Forms.Label();
			this._ListViewEmailAddresses = new System.Windows.Forms.ListView();
			this._ColumnHeaderEmailAddress = new System.Windows.Forms.ColumnHeader();
			this._ButtonAdd = new System.Windows.Forms.Button();
			this._ButtonRemove = new System.Windows.Forms.Button();
			this._PanelContent.SuspendLayout();
			this.SuspendLayout();
			this._PanelContent.Controls.Add(this._ButtonRemove);
			this._PanelContent.Controls.Add(this._ButtonAdd);
			this._PanelContent.Controls.Add(this._ListViewEmailAddresses);
			this._PanelContent.Controls.Add(this._LabelEmailAddresses);
			this._PanelContent.Controls.Add(this._LabelInformation);
			this._LabelInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._LabelInformation.ForeColor = System.Drawing.Color.FromArgb(0, 51, 188);
			this._LabelInformation.Location = new System.Drawing.Point(31, 22);
			this._LabelInformation.Name = "_LabelInformation";
			this._LabelInformation.Size = new System.Drawing.Size(464, 28);
			this._LabelInformation.TabIndex = 0;
			this._LabelInformation.Text = "Add the Email Addresses the Alert is sent to";
			this._LabelEmailAddresses.AutoSize = true;
			this._LabelEmailAddresses.Location = new System.Drawing.Point(33, 50);
			this._LabelEmailAddresses.Name = "_LabelEmailAddresses";
			this._LabelEmailAddresses.TabIndex = 1;
			this._LabelEmailAddresses.Text = "Email Addresses";
			this._ListViewEmailAddresses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this._ColumnHeaderEmailAddress});
			this._ListViewEmailAddresses.Location = new System.Drawing.Point(36, 66);
			this._ListViewEmailAddresses.Name = "_ListViewEmailAddresses";
			this._ListViewEmailAddresses.Size = new System.Drawing.Size(367, 152);
			this._ListViewEmailAddresses.TabIndex = 2;
			this._ListViewEmailAddresses.UseCompatibleStateImageBehavior = false;
			this._ListViewEmailAddresses.View = System.Windows.Forms.View.Details;
			this._ColumnHeaderEmailAddress.Text = "Email Address";
			this._ColumnHeaderEmailAddress.Width = 360;
			this._ButtonAdd.Location = new System.Drawing.Point(409, 66);
			this._ButtonAdd.Name = "_ButtonAdd";
			this._ButtonAdd.Size = new System.Drawing.Size(75, 23);
			this._ButtonAdd.TabIndex = 3;
			this._ButtonAdd.Text = "&Add";
			this._ButtonAdd.Click += new System.EventHandler(this.OnButtonAddClick);
			this._ButtonRemove.Location = new System.Drawing.Point(409, 95);
			this._ButtonRemove.Name = "_ButtonRemove";
			this._ButtonRemove.Size = new System.Drawing.Size(75, 23);
			this._ButtonRemove.TabIndex = 4;
			this._ButtonRemove.Text = "&Remove";
			this._ButtonRemove.Click += new System.EventHandler(this.OnButtonRemoveClick);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.BackStep = "SelectEvents";
			this.ClientSize = new System.Drawing.Size(509, 367);
			this.Name = "AsmAlertWizardEmailAddresses";
			this.NextStep = "AddConditions";
			this.Title = "Email Addresses";
			this._PanelContent.ResumeLayout(false);
			this._PanelContent.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
