/*
 * Shows and edits the SMTP settings of the shared server configuration: host, port, sender
 * address, credentials and whether mail is sent as HTML. LoadCurrentSettings copies the stored
 * values into the fields. Both the test button and Save run ValidateFields first, so nothing is
 * sent or written while it reports a problem. The test button sends a message using the values
 * currently in the fields, not the stored ones, and only Save writes them back to
 * AsmServerConfiguration.Current.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SolneLio.AA.Server.Configuration.Properties;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls
{
	public class AsmConfigSMTPControl : UserControl
	{
		private IContainer components;
		private GroupBox groupBox7;
		private PictureBox pictureBox1;
		private RadioButton _RadioButtonPlainText;
		private RadioButton _RadioButtonSendHtml;
		private Label label9;
		private TextBox _TextBoxFromEmail;
		private Label _LabelFromMessages;
		private GroupBox _GroupBoxSmtp;
		private TextBox _TextBoxConfirmSmtpPassword;
		private Label label1;
		private TextBox _TextBoxPassword;
		private Label _LabelSMTPPassword;
		private TextBox _TextBoxSMTPUserName;
		private Label _LabelSMTPUserName;
		private Label _LabelSMTPPort;
		private TextBox _TextBoxSMTPHostName;
		private Label _LabelSMTPHostName;
		private TextBox _TextBoxPortNumber;
		private Button _ButtonTestSTMPSettings;

		public AsmConfigSMTPControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Does nothing unless the configuration is loaded. The stored password is put into both
		/// password boxes so that an unchanged password passes the match check in ValidateFields.
		/// </summary>
		public void LoadCurrentSettings()
		{
			if (AsmServerConfiguration.IsLoaded)
			{
				_RadioButtonSendHtml.Checked = AsmServerConfiguration.Current.SendMailAsHtml;
				_TextBoxPassword.Text = AsmServerConfiguration.Current.SMTPPassword;
				_TextBoxConfirmSmtpPassword.Text = AsmServerConfiguration.Current.SMTPPassword;
				_TextBoxFromEmail.Text = AsmServerConfiguration.Current.SMTPFromEmailAddress;
				_TextBoxPortNumber.Text = AsmServerConfiguration.Current.SMTPPortNumber.ToString();
				_TextBoxSMTPHostName.Text = AsmServerConfiguration.Current.SMTPHostName;
				_TextBoxSMTPUserName.Text = AsmServerConfiguration.Current.SMTPUserName;
			}
		}

		/// <summary>
		/// Marking the key as handled drops it. Only number characters and control keys such as
		/// Backspace reach the box.
		/// </summary>
		private void _TextBoxPortNumber_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsNumber(e.KeyChar) && !char.IsControl(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// The port starts at 25, but int.TryParse sets it to 0 when parsing fails. This can happen
		/// when the host is empty, because validation then skips the port check. The test runs only
		/// if the address dialog closes with OK, and a failed result shows its message and returns
		/// early.
		/// </summary>
		private void OnButtonTestSMTPSettingsClick(object sender, EventArgs e)
		{
			if (!ValidateFields())
			{
				return;
			}
			int port = 25;
			int.TryParse(_TextBoxPortNumber.Text, out port);
			AsmToAddressDialog asmToAddressDialog = new AsmToAddressDialog();
			if (asmToAddressDialog.ShowDialog() == DialogResult.OK)
			{
				string toAddress = asmToAddressDialog.ToAddress;
				AsmResults asmResult = AsmSmtpSettingsUtility.TestSmtpSettings(_TextBoxSMTPHostName.Text, port, _TextBoxFromEmail.Text, toAddress, _TextBoxSMTPUserName.Text, _TextBoxPassword.Text);
				if (!asmResult.Successful)
				{
					string message = string.Format("SMTP test message failed with error: {0}", asmResult.Message);
					MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return;
				}
				MessageBox.Show("Test SMTP Message sent successfully.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// All checks are skipped when the host name is empty, so a blank host always passes.
		/// Otherwise the port must parse as an int: "abc", "" or a value above int.MaxValue all
		/// fail. A sender address is required. The confirmation must match only when a password was
		/// entered, so an empty password with any confirmation text passes.
		/// </summary>
		private bool ValidateFields()
		{
			if (_TextBoxSMTPHostName.Text.Length > 0)
			{
				int port = 25;
				if (!int.TryParse(_TextBoxPortNumber.Text, out port))
				{
					MessageBox.Show("Invalid SMTP port number.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
				if (_TextBoxFromEmail.Text.Length == 0)
				{
					MessageBox.Show("From email address required.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
				if (_TextBoxPassword.Text.Length > 0 && _TextBoxPassword.Text != _TextBoxConfirmSmtpPassword.Text)
				{
					MessageBox.Show("Passwords do not match.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Validation runs first, so on failure the configuration is left unchanged. The port
		/// follows the same parsing as the test button, and plain-text mail is saved as
		/// SendMailAsHtml being false.
		/// </summary>
		public bool Save()
		{
			if (!ValidateFields())
			{
				return false;
			}
			AsmServerConfiguration.Current.SMTPFromEmailAddress = _TextBoxFromEmail.Text;
			AsmServerConfiguration.Current.SMTPHostName = _TextBoxSMTPHostName.Text;
			AsmServerConfiguration.Current.SMTPPassword = _TextBoxPassword.Text;
			int port = 25;
			int.TryParse(_TextBoxPortNumber.Text, out port);
			AsmServerConfiguration.Current.SMTPPortNumber = port;
			AsmServerConfiguration.Current.SMTPUserName = _TextBoxSMTPUserName.Text;
			AsmServerConfiguration.Current.SendMailAsHtml = _RadioButtonSendHtml.Checked;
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
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(AsmConfigSMTPControl));
			groupBox7 = new System.Windows.Forms.GroupBox();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			_RadioButtonPlainText = new System.Windows.Forms.RadioButton();
			_RadioButtonSendHtml = new System.Windows.Forms.RadioButton();
			label9 = new System.Windows.Forms.Label();
			_TextBoxFromEmail = new System.Windows.Forms.TextBox();
			_LabelFromMessages = new System.Windows.Forms.Label();
			_GroupBoxSmtp = new System.Windows.Forms.GroupBox();
			_TextBoxConfirmSmtpPassword = new System.Windows.Forms.TextBox();
			label1 = new System.Windows.Forms.Label();
			_TextBoxPassword = new System.Windows.Forms.TextBox();
			_LabelSMTPPassword = new System.Windows.Forms.Label();
			_TextBoxSMTPUserName = new System.Windows.Forms.TextBox();
			_LabelSMTPUserName = new System.Windows.Forms.Label();
			_LabelSMTPPort = new System.Windows.Forms.Label();
			_TextBoxSMTPHostName = new System.Windows.Forms.TextBox();
			_LabelSMTPHostName = new System.Windows.Forms.Label();
			_TextBoxPortNumber = new System.Windows.Forms.TextBox();
			_ButtonTestSTMPSettings = new System.Windows.Forms.Button();
			groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
			_GroupBoxSmtp.SuspendLayout();
			SuspendLayout();
			// 
			// groupBox7
			// 
			groupBox7.Controls.Add(pictureBox1);
			groupBox7.Controls.Add(_RadioButtonPlainText);
			groupBox7.Controls.Add(_RadioButtonSendHtml);
			groupBox7.Controls.Add(label9);
			groupBox7.Location = new System.Drawing.Point(8, 240);
			groupBox7.Name = "groupBox7";
			groupBox7.Size = new System.Drawing.Size(351, 71);
			groupBox7.TabIndex = 7;
			groupBox7.TabStop = false;
			groupBox7.Text = "Message format";
			// 
			// pictureBox1
			// 
			pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
			pictureBox1.Location = new System.Drawing.Point(27, 38);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new System.Drawing.Size(24, 24);
			pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			pictureBox1.TabIndex = 3;
			pictureBox1.TabStop = false;
			// 
			// _RadioButtonPlainText
			// 
			_RadioButtonPlainText.AutoSize = true;
			_RadioButtonPlainText.Location = new System.Drawing.Point(153, 42);
			_RadioButtonPlainText.Name = "_RadioButtonPlainText";
			_RadioButtonPlainText.Size = new System.Drawing.Size(72, 17);
			_RadioButtonPlainText.TabIndex = 2;
			_RadioButtonPlainText.Text = "Plain Text";
			_RadioButtonPlainText.UseVisualStyleBackColor = true;
			// 
			// _RadioButtonSendHtml
			// 
			_RadioButtonSendHtml.AutoSize = true;
			_RadioButtonSendHtml.Checked = true;
			_RadioButtonSendHtml.Location = new System.Drawing.Point(57, 42);
			_RadioButtonSendHtml.Name = "_RadioButtonSendHtml";
			_RadioButtonSendHtml.Size = new System.Drawing.Size(55, 17);
			_RadioButtonSendHtml.TabIndex = 1;
			_RadioButtonSendHtml.TabStop = true;
			_RadioButtonSendHtml.Text = "HTML";
			_RadioButtonSendHtml.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(24, 20);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(312, 13);
			label9.TabIndex = 0;
			label9.Text = "Choose a format for outgoing emails from the Notification service.";
			// 
			// _TextBoxFromEmail
			// 
			_TextBoxFromEmail.Location = new System.Drawing.Point(5, 214);
			_TextBoxFromEmail.Name = "_TextBoxFromEmail";
			_TextBoxFromEmail.Size = new System.Drawing.Size(351, 20);
			_TextBoxFromEmail.TabIndex = 6;
			// 
			// _LabelFromMessages
			// 
			_LabelFromMessages.AutoSize = true;
			_LabelFromMessages.Location = new System.Drawing.Point(5, 198);
			_LabelFromMessages.Name = "_LabelFromMessages";
			_LabelFromMessages.Size = new System.Drawing.Size(343, 13);
			_LabelFromMessages.TabIndex = 5;
			_LabelFromMessages.Text = "The \"From\" email address that will be included in the alert email header:";
			// 
			// _GroupBoxSmtp
			// 
			_GroupBoxSmtp.Controls.Add(_TextBoxConfirmSmtpPassword);
			_GroupBoxSmtp.Controls.Add(label1);
			_GroupBoxSmtp.Controls.Add(_TextBoxPassword);
			_GroupBoxSmtp.Controls.Add(_LabelSMTPPassword);
			_GroupBoxSmtp.Controls.Add(_TextBoxSMTPUserName);
			_GroupBoxSmtp.Controls.Add(_LabelSMTPUserName);
			_GroupBoxSmtp.Location = new System.Drawing.Point(5, 46);
			_GroupBoxSmtp.Name = "_GroupBoxSmtp";
			_GroupBoxSmtp.Size = new System.Drawing.Size(354, 149);
			_GroupBoxSmtp.TabIndex = 4;
			_GroupBoxSmtp.TabStop = false;
			_GroupBoxSmtp.Text = "If your SMTP server requires authentication";
			// 
			// _TextBoxConfirmSmtpPassword
			// 
			_TextBoxConfirmSmtpPassword.Anchor = (AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			_TextBoxConfirmSmtpPassword.Location = new System.Drawing.Point(9, 115);
			_TextBoxConfirmSmtpPassword.Name = "_TextBoxConfirmSmtpPassword";
			_TextBoxConfirmSmtpPassword.Size = new System.Drawing.Size(339, 20);
			_TextBoxConfirmSmtpPassword.TabIndex = 5;
			_TextBoxConfirmSmtpPassword.UseSystemPasswordChar = true;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(6, 99);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(127, 13);
			label1.TabIndex = 4;
			label1.Text = "Confirm SMTP Password:";
			// 
			// _TextBoxPassword
			// 
			_TextBoxPassword.Anchor = (AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			_TextBoxPassword.Location = new System.Drawing.Point(9, 73);
			_TextBoxPassword.Name = "_TextBoxPassword";
			_TextBoxPassword.Size = new System.Drawing.Size(339, 20);
			_TextBoxPassword.TabIndex = 3;
			_TextBoxPassword.UseSystemPasswordChar = true;
			// 
			// _LabelSMTPPassword
			// 
			_LabelSMTPPassword.AutoSize = true;
			_LabelSMTPPassword.Location = new System.Drawing.Point(6, 56);
			_LabelSMTPPassword.Name = "_LabelSMTPPassword";
			_LabelSMTPPassword.Size = new System.Drawing.Size(89, 13);
			_LabelSMTPPassword.TabIndex = 2;
			_LabelSMTPPassword.Text = "SMTP Password:";
			// 
			// _TextBoxSMTPUserName
			// 
			_TextBoxSMTPUserName.Anchor = (AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			_TextBoxSMTPUserName.Location = new System.Drawing.Point(9, 33);
			_TextBoxSMTPUserName.Name = "_TextBoxSMTPUserName";
			_TextBoxSMTPUserName.Size = new System.Drawing.Size(339, 20);
			_TextBoxSMTPUserName.TabIndex = 1;
			// 
			// _LabelSMTPUserName
			// 
			_LabelSMTPUserName.AutoSize = true;
			_LabelSMTPUserName.Location = new System.Drawing.Point(6, 16);
			_LabelSMTPUserName.Name = "_LabelSMTPUserName";
			_LabelSMTPUserName.Size = new System.Drawing.Size(91, 13);
			_LabelSMTPUserName.TabIndex = 0;
			_LabelSMTPUserName.Text = "SMTP Username:";
			// 
			// _LabelSMTPPort
			// 
			_LabelSMTPPort.AutoSize = true;
			_LabelSMTPPort.Location = new System.Drawing.Point(297, 3);
			_LabelSMTPPort.Name = "_LabelSMTPPort";
			_LabelSMTPPort.Size = new System.Drawing.Size(62, 13);
			_LabelSMTPPort.TabIndex = 1;
			_LabelSMTPPort.Text = "SMTP Port:";
			// 
			// _TextBoxSMTPHostName
			// 
			_TextBoxSMTPHostName.Location = new System.Drawing.Point(5, 20);
			_TextBoxSMTPHostName.Name = "_TextBoxSMTPHostName";
			_TextBoxSMTPHostName.Size = new System.Drawing.Size(286, 20);
			_TextBoxSMTPHostName.TabIndex = 2;
			// 
			// _LabelSMTPHostName
			// 
			_LabelSMTPHostName.AutoSize = true;
			_LabelSMTPHostName.Location = new System.Drawing.Point(2, 3);
			_LabelSMTPHostName.Name = "_LabelSMTPHostName";
			_LabelSMTPHostName.Size = new System.Drawing.Size(96, 13);
			_LabelSMTPHostName.TabIndex = 0;
			_LabelSMTPHostName.Text = "SMTP Host Name:";
			// 
			// _TextBoxPortNumber
			// 
			_TextBoxPortNumber.Location = new System.Drawing.Point(297, 20);
			_TextBoxPortNumber.Name = "_TextBoxPortNumber";
			_TextBoxPortNumber.Size = new System.Drawing.Size(62, 20);
			_TextBoxPortNumber.TabIndex = 3;
			_TextBoxPortNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(_TextBoxPortNumber_KeyPress);
			// 
			// _ButtonTestSTMPSettings
			// 
			_ButtonTestSTMPSettings.Location = new System.Drawing.Point(365, 288);
			_ButtonTestSTMPSettings.Name = "_ButtonTestSTMPSettings";
			_ButtonTestSTMPSettings.Size = new System.Drawing.Size(120, 23);
			_ButtonTestSTMPSettings.TabIndex = 8;
			_ButtonTestSTMPSettings.Text = "Test SMTP Settings";
			_ButtonTestSTMPSettings.UseVisualStyleBackColor = true;
			_ButtonTestSTMPSettings.Click += new System.EventHandler(OnButtonTestSMTPSettingsClick);
			// 
			// AsmConfigSMTPControl
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			Controls.Add(_ButtonTestSTMPSettings);
			Controls.Add(_TextBoxPortNumber);
			Controls.Add(groupBox7);
			Controls.Add(_TextBoxFromEmail);
			Controls.Add(_LabelFromMessages);
			Controls.Add(_GroupBoxSmtp);
			Controls.Add(_LabelSMTPPort);
			Controls.Add(_TextBoxSMTPHostName);
			Controls.Add(_LabelSMTPHostName);
			Name = "AsmConfigSMTPControl";
			Size = new System.Drawing.Size(490, 318);
			groupBox7.ResumeLayout(false);
			groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
			_GroupBoxSmtp.ResumeLayout(false);
			_GroupBoxSmtp.PerformLayout();
			ResumeLayout(false);
			PerformLayout();

		}
	}
}
