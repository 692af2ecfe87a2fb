using System;
using System.Windows.Forms;
using SolneLio.Common.ADObjectPicker;
using System.IO;

namespace SolneLio.AA.MaintenanceService.Service
{
    public partial class MsServiceConfigurationDialog : System.Windows.Forms.Form
    {
        private string _UserName;
        private string _Password;
        public string UserName
        {
            get { return _UserName; }
        }
        public string Password
        {
            get { return _Password; }
        }

        private void OnButtonOKClick(object sender, System.EventArgs e)
        {
            // A check fails if either box is empty; the confirm box is only checked through the
            // match test below.
            if (_TextBoxUsername.Text.Length > 0 && _TextBoxPassword.Text.Length > 0)
            {
                if (!ValidatePasswordsMatch(_TextBoxPassword.Text, _TextBoxConfirmPassword.Text))
                {
                    MessageBox.Show("Passwords do not match. Please retype the passwords and try again.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The fields are filled before the logon check, so ValidateUserAccount reads the
                // same values that UserName and Password expose.
                _UserName = _TextBoxUsername.Text;
                _Password = _TextBoxPassword.Text;

                if (!this.ValidateUserAccount(_UserName, _Password))
                {
                    MessageBox.Show("Invalid user account.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


            }
            else
            {
                MessageBox.Show("Both the username and password are required to configure the Active Administrator Maintenance Service.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only when every check passed; setting DialogResult closes a modal dialog
            // with OK.
            DialogResult = DialogResult.OK;
        }

        private bool ValidatePasswordsMatch(string password1, string password2)
        {
            // The third argument is ignoreCase = false, so "Secret" and "secret" do not match.
            return (string.Compare(password1, password2, false) == 0);
        }

        private bool ValidateUserAccount(string userName, string password)
        {
            // Windows version 5.0 returns true without any logon attempt.
            if ((Environment.OSVersion.Version.Major == 5) &&
                (Environment.OSVersion.Version.Minor == 0) //XP returns 1 here... using 0 for 2000
            )
            {
                // Skip validation on Windows 2000.
                return true;
            }

            string sDomainToUse = string.Empty;

            // If user entered a domain\user then strip out value
            // if not just pass whole object
            if (userName.IndexOf(@"\") > 0)
            {
                sDomainToUse = userName.Substring(0, userName.IndexOf(@"\"));
                userName = userName.Substring(userName.IndexOf(@"\") + 1);
            }

            IntPtr lToken = System.IntPtr.Zero;

            bool bRetValue = PInvoke.LogonUser(userName, sDomainToUse, password, 2, 0, out lToken);
            if (bRetValue == true)
            {
                // The token is only used to prove the logon worked, so it is closed right away.
                PInvoke.CloseHandle(lToken);
                return true;
            }
            else
            {
                return false;
            }
        }

        private void OnButtonBrowseClick(object sender, System.EventArgs e)
        {
            ADPicker adPicker = new ADPicker();

            adPicker.ScopeType = ADPickerScopeType.ServerStandalone;
            adPicker.ScopeFormat = ADPickerScopeFormat.DownLevelFlatName;

            adPicker.UplevelFilter = ADPickerUplevelFilter.ADDefault;
            adPicker.DownlevelFilter = ADPickerDownlevelFilter.SAMDefault;

            // Only the first selected object is used, and an empty selection leaves the textbox
            // unchanged.
            if ((adPicker.ShowDialog(this) == DialogResult.OK) && (adPicker.ReturnADObjects.Length > 0))
            {
                this._TextBoxUsername.Text = GetDomainNameUserNameFromWinNTPath(adPicker.ReturnADObjects[0].Path);
            }
        }

        private static string GetDomainNameUserNameFromWinNTPath(string winNTPath)
        {
            string path = null;

            if (winNTPath.IndexOf("WinNT://") == -1)
            {
                // This is the case if the server is not in the domain and the user was logged into the server locally.
                return winNTPath;
            }

            // Remove the "WinNT://" characters from the front of the string.
            path = winNTPath.Replace("WinNT://", "");
            // Replace the "/" with "\" character.
            path = path.Replace("/", @"\");
            return path;
        }
    }
}
