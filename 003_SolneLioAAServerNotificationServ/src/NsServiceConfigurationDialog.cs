namespace SolneLio.AA.Server.NotificationService.Service
{
    using System;
    using System.Windows.Forms;
    using SolneLio.Common.ADObjectPicker;

    public partial class NsServiceConfigurationDialog : Form
    {
        #region PRIVATE MEMBERS
        /// <summary>
        /// These stay null until OK is clicked with a non-empty user name and password that match.
        /// </summary>
        private string _UserName;
        private string _Password;
        #endregion PRIVATE MEMBERS

        #region CONSTRUCTORS
        public NsServiceConfigurationDialog()
        {
            InitializeComponent();
            CreateHandle();
            
            Application.EnableVisualStyles();
        }
        #endregion CONSTRUCTORS

        #region PUBLIC MEMBERS

        public string UserName
        {
            get
            {
                return _UserName;
            }
        }

        public string Password
        {
            get
            {
                return _Password;
            }
        }

        #endregion PUBLIC MEMBERS

        #region PRIVATE METHODS
        private void OnButtonOKClick(object sender, EventArgs e)
        {
            // This checks length only, so a user name made only of spaces gets past this point.
            if (((_TextBoxUsername.Text.Length > 0) && (_TextBoxPassword.Text.Length) > 0))
            {
                // A mismatch returns before the fields are stored, so the dialog stays open and
                // DialogResult is unchanged.
                if (!ValidatePasswordsMatch(_TextBoxPassword.Text, _TextBoxConfirmPassword.Text))
                {
                    MessageBox.Show(
                        "Passwords do not match. Please retype the passwords and try again.",
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                // These are stored before the logon check, so after a failed check they still hold
                // the rejected values while the dialog stays open.
                _UserName = _TextBoxUsername.Text;
                _Password = _TextBoxPassword.Text;

                if (!ValidateUserAccount(_UserName, _Password))
                {
                    MessageBox.Show(
                        "Invalid user account.",
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                MessageBox.Show(
                    "Both the username and password are required to configure the Notification service.",
                    Application.ProductName,
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Error);
                return;
            }

            // Setting DialogResult closes the modal dialog, and every failing branch returns
            // before this line.
            DialogResult = DialogResult.OK;
        }

        private bool ValidatePasswordsMatch(string password1, string password2)
        {
            // The comparison is case-sensitive, so "Secret" and "secret" do not match.
            return (String.Compare(password1, password2, false) == 0);
        }

        private bool ValidateUserAccount(string userName, string password)
        {
            //skip the check on Windows 2000
            if (((Environment.OSVersion.Version.Major == 5) &&
                 (Environment.OSVersion.Version.Minor == 0)))
            {
                return true;
            }

            string domainName = string.Empty;

            //break down the username into domain and username
            if (userName.IndexOf(@"\") > 0)
            {
                domainName = userName.Substring(0, userName.IndexOf(@"\"));
                userName = userName.Substring(userName.IndexOf(@"\") + 1);
            }

            IntPtr hLogon;
            // For LogonUser, 2 is the interactive logon type and 0 is the default logon provider.
            const int logonInteractive = 2;
            const int logonProviderDefault = 0;

            bool bValid = PInvoke.LogonUser(
                userName,
                domainName,
                password,
                logonInteractive,
                logonProviderDefault,
                out hLogon);

            if (bValid)
            {
                // A successful logon returns a token handle, and it is closed at once because only
                // the success result is needed.
                PInvoke.CloseHandle(hLogon);
                return true;
            }

            return false;
        }

        private void OnButtonBrowseClick(object sender, EventArgs e)
        {
            ADPicker adPicker = new ADPicker();
            adPicker.ScopeType = ADPickerScopeType.All;
            adPicker.ScopeFormat = ADPickerScopeFormat.UnknownCaption;
            adPicker.UplevelFilter = ADPickerUplevelFilter.IlGc;
            adPicker.DownlevelFilter = ADPickerDownlevelFilter.Users;

            if (adPicker.ShowDialog(this) == DialogResult.OK)
            {
                // Only the first selected object is used, even if more than one is returned.
                if (adPicker.ReturnADObjects.Length > 0)
                {
                    _TextBoxUsername.Text =
                        GetDomainNameUserNameFromWinNTPath(adPicker.ReturnADObjects[0].Path);
                }
            }
        }

        private static string GetDomainNameUserNameFromWinNTPath(string winNTPath)
        {
            string domainNameUserName = null;
            // A path without the WinNT prefix is returned unchanged.
            if (winNTPath.IndexOf("WinNT://") == -1)
            {
                return winNTPath;
            }

            domainNameUserName = winNTPath.Replace("WinNT://", "");
            domainNameUserName = domainNameUserName.Replace("/", @"\");
            return domainNameUserName;
        }
        #endregion PRIVATE METHODS
    }
}
