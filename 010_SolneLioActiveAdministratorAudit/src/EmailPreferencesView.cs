using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Auditing.UI.Properties;

namespace SolneLio.Active_Administrator.Auditing.UI
{
    /// <summary>
    /// The e-mail page of the preferences: the SMTP server, port, sender address and account that
    /// scheduled reports are mailed with, and a test mail.
    /// </summary>
    public class EmailPreferencesView : UserControl, IPreferencesSectionView
    {
        private PreferencesManager _preferencesManager;
        private AuditingManager _auditingManager;
        private string _invalidPreferencesMessage = string.Empty;
        private string _userName = string.Empty;
        private string _password = string.Empty;
        private TextBox tbHost;
        private TextBox tbPort;
        private TextBox tbFromEmail;
        private TextBox tbUserName;
        private TextBox tbPassword;
        private Button btnTest;

        public EmailPreferencesView(PreferencesManager preferencesManager, AuditingManager auditingManager)
        {
            if (preferencesManager == null)
                throw new ArgumentNullException("preferencesManager");

            if (auditingManager == null)
                throw new ArgumentNullException("auditingManager");

            _preferencesManager = preferencesManager;
            _auditingManager = auditingManager;

            tbHost = AddField("SMTP Server:", 0);
            tbPort = AddField("SMTP Port:", 1);
            tbFromEmail = AddField("From Email Address:", 2);
            tbUserName = AddField("User Name:", 3);
            tbPassword = AddField("Password:", 4);
            tbPassword.UseSystemPasswordChar = true;
            btnTest = new Button { Text = "Send Test Email...", Location = new Point(140, 150), AutoSize = true };
            btnTest.Click += new EventHandler(TestClick);
            this.Controls.Add(btnTest);
            this.Size = new Size(400, 190);
        }

        private TextBox AddField(string caption, int row)
        {
            Label label = new Label { Text = caption, Location = new Point(3, 6 + row * 28), AutoSize = true };
            TextBox box = new TextBox { Location = new Point(140, 3 + row * 28), Size = new Size(240, 20) };
            box.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            box.TextChanged += (s, e) => _preferencesManager.NotifyPreferencesChanged();
            this.Controls.Add(label);
            this.Controls.Add(box);
            return box;
        }

        private void TestClick(object sender, EventArgs e)
        {
            try
            {
                if (!_auditingManager.CanSendEmail)
                {
                    MessageBox.Show(this, Resources.InvalidTestEmailConfiguration, Resources.AuditReportingTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ReportNameEditor editor = new ReportNameEditor();
                editor.Title = Resources.EnterTestEmailAddress;
                editor.Image = Resources.mail_earth_48;
                if (new UserDialog(editor).ShowDialog(this) == DialogResult.Cancel)
                    return;
                _auditingManager.SendEmail(editor.ReportName, Resources.TestEmailSubject, Resources.TestEmailBody);
                MessageBox.Show(this, String.Format(Resources.TestEmailSuccess, editor.ReportName), Resources.AuditReportingTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception x)
            {
                MessageBox.Show(this, x.Message, Resources.AuditReportingTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        Control IPreferencesSectionView.Control
        {
            get { return this; }
        }

        string IPreferencesSectionView.InvalidPreferencesMessage
        {
            get { return _invalidPreferencesMessage; }
        }

        void IPreferencesSectionView.InitializeView()
        {
            tbHost.Text = _auditingManager.SMTPHost;
            tbPort.Text = _auditingManager.SmtpPort.ToString();
            tbFromEmail.Text = _auditingManager.SMTPFromEmail;
            // The account is kept as LSA private data, which only Windows holds.
            try
            {
                _userName = _auditingManager.EmailUserName ?? string.Empty;
                _password = _auditingManager.EmailPassword ?? string.Empty;
            }
            catch (Exception)
            {
                _userName = _password = string.Empty;
            }
            tbUserName.Text = _userName;
            tbPassword.Text = _password;
        }

        /// <summary>
        /// The port must be a number from 1 to 65535, and a sender address, when given, must look
        /// like name@domain.
        /// </summary>
        bool IPreferencesSectionView.ValidatePreferences()
        {
            int port;
            if (!int.TryParse(tbPort.Text.Trim(), out port) || port < 1 || port > 65535)
            {
                _invalidPreferencesMessage = Resources.IncorrectSmtpPortFormat;
                return false;
            }
            if (tbFromEmail.Text.Trim().Length > 0 && !Regex.IsMatch(tbFromEmail.Text.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
            {
                _invalidPreferencesMessage = Resources.IncorrectFromEmailAddressFormat;
                return false;
            }
            _invalidPreferencesMessage = string.Empty;
            return true;
        }

        void IPreferencesSectionView.ApplyPreferences()
        {
            _auditingManager.SMTPHost = tbHost.Text.Trim();
            _auditingManager.SmtpPort = int.Parse(tbPort.Text.Trim());
            _auditingManager.SMTPFromEmail = tbFromEmail.Text.Trim();
            // The account is stored only when it was changed.
            if (tbUserName.Text != _userName || tbPassword.Text != _password)
            {
                _auditingManager.EmailUserName = _userName = tbUserName.Text;
                _auditingManager.EmailPassword = _password = tbPassword.Text;
            }
        }
    }
}
