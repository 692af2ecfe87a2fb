using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls
{
	/// <summary>
	/// Edits the startup account and password of each server service. With "same account"
	/// checked, the first row is used for every service.
	/// </summary>
	public class AsmConfigServiceAccountsControl : UserControl
	{
		private static readonly AAServices[] AllServices = new AAServices[] {
			AAServices.ActiveTemplateRepair, AAServices.ADBackup, AAServices.GPOHistory,
			AAServices.Maintenance, AAServices.Notification };

		private CheckBox _CheckBoxSameAccount;
		private TableLayoutPanel _TableLayoutPanel;
		private ToolTip _ToolTip;
		private List<TextBox> _TextBoxAccounts = new List<TextBox>();
		private List<TextBox> _TextBoxPasswords = new List<TextBox>();
		private List<TextBox> _TextBoxConfirms = new List<TextBox>();

		public AsmConfigServiceAccountsControl()
		{
			InitializeComponent();
		}

		public List<AsmAAServiceAccountInfo> ServiceAccounts { get; private set; }

		/// <summary>
		/// An empty list is filled with every server service and the account it runs as now.
		/// </summary>
		public void LoadCurrentSettings(List<AsmAAServiceAccountInfo> serviceAccounts)
		{
			if (serviceAccounts.Count == 0)
			{
				foreach (AAServices service in AllServices)
				{
					serviceAccounts.Add(AsmAAServiceAccountInfo.GetServiceAccount(service));
				}
			}
			ServiceAccounts = serviceAccounts;

			_TableLayoutPanel.SuspendLayout();
			_TableLayoutPanel.Controls.Clear();
			_TextBoxAccounts.Clear();
			_TextBoxPasswords.Clear();
			_TextBoxConfirms.Clear();
			_TableLayoutPanel.RowCount = serviceAccounts.Count + 1;
			_TableLayoutPanel.Controls.Add(CreateLabel("Service"), 0, 0);
			_TableLayoutPanel.Controls.Add(CreateLabel("Account (DOMAIN\\user)"), 1, 0);
			_TableLayoutPanel.Controls.Add(CreateLabel("Password"), 2, 0);
			_TableLayoutPanel.Controls.Add(CreateLabel("Confirm"), 3, 0);
			for (int i = 0; i < serviceAccounts.Count; i++)
			{
				Label name = CreateLabel(serviceAccounts[i].FriendlyName);
				_ToolTip.SetToolTip(name, serviceAccounts[i].Service.GetRequiredAuthorizationDesc());
				_TextBoxAccounts.Add(CreateTextBox(serviceAccounts[i].StartupAccount, false));
				_TextBoxPasswords.Add(CreateTextBox(serviceAccounts[i].Password, true));
				_TextBoxConfirms.Add(CreateTextBox(serviceAccounts[i].Password, true));
				_TableLayoutPanel.Controls.Add(name, 0, i + 1);
				_TableLayoutPanel.Controls.Add(_TextBoxAccounts[i], 1, i + 1);
				_TableLayoutPanel.Controls.Add(_TextBoxPasswords[i], 2, i + 1);
				_TableLayoutPanel.Controls.Add(_TextBoxConfirms[i], 3, i + 1);
			}
			_TableLayoutPanel.ResumeLayout(true);
			_CheckBoxSameAccount.Checked = serviceAccounts.GetIsSameAccountNames();
			OnCheckBoxSameAccountCheckedChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Every service needs an account, and each password must match its confirmation.
		/// Nothing is stored unless all rows pass.
		/// </summary>
		public bool Save()
		{
			for (int i = 0; i < ServiceAccounts.Count; i++)
			{
				int row = _CheckBoxSameAccount.Checked ? 0 : i;
				if (_TextBoxAccounts[row].Text.Trim().Length == 0)
				{
					MessageBox.Show(string.Format("A startup account is required for the {0}.", ServiceAccounts[i].FriendlyName), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
				if (_TextBoxPasswords[row].Text != _TextBoxConfirms[row].Text)
				{
					MessageBox.Show(string.Format("The passwords for the {0} do not match.", ServiceAccounts[i].FriendlyName), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
			}
			for (int i = 0; i < ServiceAccounts.Count; i++)
			{
				int row = _CheckBoxSameAccount.Checked ? 0 : i;
				ServiceAccounts[i].StartupAccount = _TextBoxAccounts[row].Text.Trim();
				ServiceAccounts[i].Password = _TextBoxPasswords[row].Text;
			}
			return true;
		}

		private void OnCheckBoxSameAccountCheckedChanged(object sender, EventArgs e)
		{
			for (int i = 1; i < _TextBoxAccounts.Count; i++)
			{
				_TextBoxAccounts[i].Enabled = !_CheckBoxSameAccount.Checked;
				_TextBoxPasswords[i].Enabled = !_CheckBoxSameAccount.Checked;
				_TextBoxConfirms[i].Enabled = !_CheckBoxSameAccount.Checked;
			}
		}

		private static Label CreateLabel(string text)
		{
			Label label = new Label();
			label.AutoSize = true;
			label.Anchor = AnchorStyles.Left;
			label.Text = text;
			return label;
		}

		private static TextBox CreateTextBox(string text, bool isPassword)
		{
			TextBox textBox = new TextBox();
			textBox.Dock = DockStyle.Fill;
			textBox.Text = text;
			textBox.UseSystemPasswordChar = isPassword;
			return textBox;
		}

		private void InitializeComponent()
		{
			_CheckBoxSameAccount = new CheckBox();
			_TableLayoutPanel = new TableLayoutPanel();
			_ToolTip = new ToolTip();
			SuspendLayout();
			// 
			// _CheckBoxSameAccount
			// 
			_CheckBoxSameAccount.AutoSize = true;
			_CheckBoxSameAccount.Location = new Point(6, 9);
			_CheckBoxSameAccount.Name = "_CheckBoxSameAccount";
			_CheckBoxSameAccount.TabIndex = 0;
			_CheckBoxSameAccount.Text = "Use the same account for all services";
			_CheckBoxSameAccount.CheckedChanged += new EventHandler(OnCheckBoxSameAccountCheckedChanged);
			// 
			// _TableLayoutPanel
			// 
			_TableLayoutPanel.ColumnCount = 4;
			_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
			_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			_TableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
			_TableLayoutPanel.Location = new Point(6, 35);
			_TableLayoutPanel.Name = "_TableLayoutPanel";
			_TableLayoutPanel.Size = new Size(489, 200);
			_TableLayoutPanel.TabIndex = 1;
			// 
			// AsmConfigServiceAccountsControl
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(_CheckBoxSameAccount);
			Controls.Add(_TableLayoutPanel);
			Name = "AsmConfigServiceAccountsControl";
			Size = new Size(498, 272);
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
