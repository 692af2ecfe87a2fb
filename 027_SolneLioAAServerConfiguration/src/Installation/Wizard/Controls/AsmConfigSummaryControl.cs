/*
 * Renders the setup choices made in the wizard as a formatted, read-only report in a rich text box
 * and lets the user copy it. WriteSettings takes the database values from AsmDataConnectionString,
 * the service values from AsmServerConfiguration.Current and the startup accounts from its list
 * argument, and writes them as headed sections in a fixed order. Each piece of text is added by
 * setting SelectionFont and then assigning SelectedText at the caret, so the font chosen just
 * before an insertion decides how that text looks. Summary exposes the same report as plain text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard.Controls
{
    public partial class AsmConfigSummaryControl : UserControl
    {
        #region Constructor

        public AsmConfigSummaryControl()
        {
            // Creates the text box and the button and wires the button's Click event to
            // OnButtonCopyClick.
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Rebuilds the whole report on every call. serviceAccounts must not be null, because the
        /// last section enumerates it after the earlier sections have already been written.
        /// </summary>
        public void WriteSettings(List<AsmAAServiceAccountInfo> serviceAccounts, bool isUpgrade)
        {
            // Clearing leaves the caret at the start of an empty box, so each later SelectedText
            // assignment appends at the end. Without this, a second call would add a second copy
            // of the report.
            _TextBoxSummary.Clear();

            // The bold notice appears only for upgrades, and its double newline leaves a blank
            // line before the first section.
            if (isUpgrade)
            {
                _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);
                _TextBoxSummary.SelectedText = "An upgrade will be performed on the database.\n\n";
            }

            //Database Settings
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);
            _TextBoxSummary.SelectedText = "Database Settings:\n";
            // The font has to be set back to Regular after each bold heading, because otherwise
            // the detail lines would also be inserted in bold.
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Regular);
            _TextBoxSummary.SelectedText = String.Format("\tServer: {0}\n", AsmDataConnectionString.DatabaseServer);
            _TextBoxSummary.SelectedText = String.Format("\tDatabase: {0}\n", AsmDataConnectionString.DatabaseName);
            // A username is listed only for SQL authentication. With integrated security the
            // report shows only the authentication type.
            if (AsmDataConnectionString.IntegratedSecurity)
            {
                _TextBoxSummary.SelectedText = "\tAuthentication: Windows\n";
            }
            else
            {
                _TextBoxSummary.SelectedText = "\tAuthentication: SQL\n";
                _TextBoxSummary.SelectedText = String.Format("\tUsername: {0}\n", AsmDataConnectionString.DatabaseUsername);
            }

            //Email Configuration Settings
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);
            _TextBoxSummary.SelectedText = "Email Configuration Settings:\n";
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Regular);
            _TextBoxSummary.SelectedText = String.Format("\tServer: {0}\n", AsmServerConfiguration.Current.SMTPHostName);
            _TextBoxSummary.SelectedText = String.Format("\tPort Number: {0}\n", AsmServerConfiguration.Current.SMTPPortNumber);
            _TextBoxSummary.SelectedText = String.Format("\tFrom Address: {0}\n", AsmServerConfiguration.Current.SMTPFromEmailAddress);
            // Boolean settings are written with their default formatting, which gives True or
            // False.
            _TextBoxSummary.SelectedText = String.Format("\tSend as HTML: {0}\n", AsmServerConfiguration.Current.SendMailAsHtml);
            _TextBoxSummary.SelectedText = String.Format("\tUsername: {0}\n", AsmServerConfiguration.Current.SMTPUserName);

            //GPO History Service Settings
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);
            _TextBoxSummary.SelectedText = "GPO History Service Settings:\n";
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Regular);
            _TextBoxSummary.SelectedText = String.Format("\tBackup location: {0}\n", AsmServerConfiguration.Current.GPOHistoryUncPath);
            _TextBoxSummary.SelectedText = String.Format("\tCheck for changes every: {0}\n", AsmServerConfiguration.Current.CheckForChangeGPOEvery);
            _TextBoxSummary.SelectedText = String.Format("\tSearch only the PDC: {0}\n", AsmServerConfiguration.Current.SearchOnlyPDC);
            _TextBoxSummary.SelectedText = String.Format("\tCreate log file: {0}\n", AsmServerConfiguration.Current.CreateGPOHistoryLogFile);
            // This heading is written even when the domain list is empty, and it is then followed
            // by no entries.
            _TextBoxSummary.SelectedText = "\tDomain(s):\n";
            foreach (string d in AsmServerConfiguration.Current.GpoHistoryDomains)
            {
                _TextBoxSummary.SelectedText = String.Format("\t\t{0}\n", d);
            }

            //Active Template Repair Service Settings
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);
            _TextBoxSummary.SelectedText = "Active Template Repair Service Settings:\n";
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Regular);
            _TextBoxSummary.SelectedText = String.Format("\tEnabled: {0}\n", AsmServerConfiguration.Current.AutoRepairBrokenAT);
            _TextBoxSummary.SelectedText = String.Format("\tlocation: {0}\n", AsmServerConfiguration.Current.ActiveTemplatePath);
            _TextBoxSummary.SelectedText = String.Format("\tCheck for broken Templates every: {0}\n", AsmServerConfiguration.Current.CheckBrokenATEvery);
            _TextBoxSummary.SelectedText = String.Format("\tSend email about broken Active Templates: {0}\n", AsmServerConfiguration.Current.SendBrokenATReport);
            _TextBoxSummary.SelectedText = String.Format("\tSend broken Active Templates reports to: {0}\n", AsmServerConfiguration.Current.SendBrokenReportsTo);

            //Active Directory Backup Service Settings
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);
            _TextBoxSummary.SelectedText = "Active Directory Backup Service Settings:\n";
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Regular);
            _TextBoxSummary.SelectedText = String.Format("\tLocation: {0}\n", AsmServerConfiguration.Current.ActiveDirectoryBackupPath);
            _TextBoxSummary.SelectedText = String.Format("\tRun backup at type: {0}\n", AsmServerConfiguration.Current.RunActiveDirectoryBackupType);
            // The check is an exact, case-sensitive string comparison. For example, "Once a day"
            // prints only the first time, while any other value, including one that differs only
            // in case, prints both times joined by "and".
            if (AsmServerConfiguration.Current.RunActiveDirectoryBackupType == "Once a day")
            {
                _TextBoxSummary.SelectedText = String.Format("\tRun backup at: {0}\n", AsmServerConfiguration.Current.RunActiveDirectoryBackupAt1);
            }
            else
            {
                _TextBoxSummary.SelectedText = String.Format("\tRun backup at: {0} and {1}\n", AsmServerConfiguration.Current.RunActiveDirectoryBackupAt1, AsmServerConfiguration.Current.RunActiveDirectoryBackupAt2);
            }
            _TextBoxSummary.SelectedText = String.Format("\tCreate log file: {0}\n", AsmServerConfiguration.Current.CreateActiveDirectoryBackupLogFile);
            _TextBoxSummary.SelectedText = "\tDomains to backup:\n";
            foreach (AsmADBackupDomain d in AsmServerConfiguration.Current.ADBackupDomains)
            {
                // The password restore flag is written as Yes or No rather than True or False. For
                // example, a domain with restore enabled gives "\t\tname - Password Restore
                // Enabled:Yes".
                _TextBoxSummary.SelectedText = String.Format("\t\t{0} - Password Restore Enabled:{1}\n", d.DomainName, d.PasswordRestoreEnabled ? "Yes" : "No");
            }
            _TextBoxSummary.SelectedText = "\tADAM Instances to backup:\n";
            foreach (AsmADBackupDomain d in AsmServerConfiguration.Current.ADLDSInstances)
            {
                // Each instance is written as name:port. For example, an instance on port 50000
                // appears as "\t\tname:50000".
                _TextBoxSummary.SelectedText = String.Format("\t\t{0}:{1}\n", d.DomainName, d.ADLDSPort);
            }

            //Active Administrator Services Startup Account Settings
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Bold);
            _TextBoxSummary.SelectedText = "Active Administrator Services Startup Account Settings\n";
            _TextBoxSummary.SelectionFont = new Font(_TextBoxSummary.Font, FontStyle.Regular);
            // Accounts are listed in the order of the caller's list, one line per entry, with the
            // service's friendly name followed by its startup account.
            foreach (AsmAAServiceAccountInfo s in serviceAccounts)
            {
                _TextBoxSummary.SelectedText = String.Format("\t{0}: {1}\n", s.Service.GetFriendlyName(), s.StartupAccount);
            }
        }

        private void OnButtonCopyClick(object sender, EventArgs e)
        {
            // The whole report is selected first so that Copy places all of it on the clipboard,
            // not only the user's current selection. The text stays selected afterwards.
            _TextBoxSummary.SelectAll();
            _TextBoxSummary.Copy();
        }

        /// <summary>
        /// Returns the report without its bold formatting. It is empty until WriteSettings has run.
        /// </summary>
        public string Summary { get { return _TextBoxSummary.Text; } }
    }
}
