using System;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.ServerManagement {
    /// <summary>
    /// Provides the functionality for the 
    /// Service Startup Account step for the installation wizard.
    /// </summary>
    public partial class AsmInstallationSetStartupAccountStep
        : AsmInstallationWizardBase {
        #region Constructors
        /// <summary>
        /// Default constructor for 
        /// <see cref="AsmInstallationSetStartupAccountStep"/>.
        /// </summary>
        public AsmInstallationSetStartupAccountStep() {
            InitializeComponent();

            // The stored account is used only when remembering is enabled and a name was saved
            // earlier.
            if (!string.IsNullOrEmpty(
                AsmLocalConfiguration.Current.AuditAgentStartupAccount) &&
                AsmLocalConfiguration.Current.RememberAgentStartupAccount) {
                this._TextboxAgentStartUpAccount.Text =
                    AsmLocalConfiguration.Current.AuditAgentStartupAccount;
            }

        }   
        #endregion

        #region Validation Methods
        /// <summary>
        /// Confirms that the user entered passwords match.
        /// </summary>
        /// <remarks>
        /// This method is intended to handle the
        /// <see cref="TextBox.TextChanged"/> event for
        /// the password and confirm password textboxes.
        /// </remarks>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void ConfirmPassword(object sender, EventArgs e) {
            // Need at least one character to validate our thing.
            if (this._TextBoxAgentPassword.Text.Length == 0 &&
                this._TextBoxConfirmAgentPassword.Text.Length == 0) {
                // With nothing typed in either box there is nothing to compare, so no icon is
                // shown.
                this._PictureBoxConfirmAgentPassword.Visible = false;
                return;
            }

            // If just the first textbox is blank, return red image
            if (this._TextBoxAgentPassword.Text.Length == 0) {
                this._PictureBoxConfirmAgentPassword.Visible = true;
                // A confirm value with an empty first box counts as a mismatch; index 0 is the
                // mismatch icon and index 1 the match icon.
                this._PictureBoxConfirmAgentPassword.Image = this._ImageList.Images[0];
                return;
            }

            if (this._TextBoxAgentPassword.Text == this._TextBoxConfirmAgentPassword.Text) {
                this._PictureBoxConfirmAgentPassword.Visible = true;
                this._PictureBoxConfirmAgentPassword.Image = this._ImageList.Images[1];
            } else {
                this._PictureBoxConfirmAgentPassword.Visible = true;
                this._PictureBoxConfirmAgentPassword.Image = this._ImageList.Images[0];
            }
        }
        #endregion

        #region Private Methods
        private void OnAsmShowAdPickerDialogActionActionExecuted(object sender,
            AsmActionEventArgs e) {

            // A cancelled picker or an empty selection leaves the typed account untouched; only
            // the first picked object is used.
            if (this._AsmShowAdPickerDialogAction.Successful &&
                this._AsmShowAdPickerDialogAction.ADObjects != null &&
                this._AsmShowAdPickerDialogAction.ADObjects.Length > 0) {

                // The picker returns a WinNT path, which is turned into the domain and user name
                // form that the account check expects.
                string account = AsmUtility.GetDomainNameUserNameFromWinNTPath(
                    this._AsmShowAdPickerDialogAction.ADObjects[0].Path);

                this._TextboxAgentStartUpAccount.Text = account;
            }

        }

        /// <summary>
        /// Validates that the Service startup account is valid.
        /// </summary>
        /// <returns>
        /// <see langword="true"/> if the startup account 
        /// is valid, otherwise <see langword="false"/>.
        /// </returns>
        private bool ValidateServiceAgentAccount() {
            // Make sure we actually have any input.
            if (this._TextboxAgentStartUpAccount.Text.Length == 0) {
                MessageBox.Show(
                    "A valid user name is required. " +
                    "Please type a valid user name and try again.",
                    AsmShell.ApplicationTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                return false;
            }

            // Make sure we can connect.
            if (!AsmUtility.ValidateWindowsUserAccount(this._TextboxAgentStartUpAccount.Text,
                this._TextBoxAgentPassword.Text)) {

                // An empty password still reaches the account check, so whether it is accepted
                // depends on that check rather than on this page.
                MessageBox.Show(
                    "Invalid Audit Agent username or password. Please retype the user and password and try again.",
                    AsmShell.ApplicationTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                return false;
            }

            return true;
        }
        #endregion

        #region Base Override Members
        protected override bool ValidateStep() {
            // Validate the wizard page.
            if (this.ValidateServiceAgentAccount()) {
                AsmInstallationWizardContext context = (AsmInstallationWizardContext)this.WizardContext;
                // The password stays only in the wizard context; the SQL step reads both values
                // from there when the startup account is chosen for the database.
                context.StartupAccount = this._TextboxAgentStartUpAccount.Text;
                context.StartupAccountPassword = this._TextBoxAgentPassword.Text;
                if (AsmLocalConfiguration.Current.RememberAgentStartupAccount) {
                    AsmLocalConfiguration.Current.AuditAgentStartupAccount = this._TextboxAgentStartUpAccount.Text;
                    // Only the account name is persisted, never the password.
                    AsmLocalConfiguration.Save(true);
                }
                return true;
            }

            return false;
        } 
        #endregion

        #region Labels, Events and Misc Methods
        /// <summary>
        /// Processes command keys for the step.
        /// </summary>
        /// <param name="msg">The message.</param>
        /// <param name="keyData">A <see cref="Keys"/> indicating the key pressed.</param>
        /// <returns>
        /// Returns <see langword="true"/> if the key press is handled, otherwise returns <see langword="false"/>.
        /// </returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
            // Pressing Enter on the browse button opens the picker.
            if (keyData == Keys.Return) {
                // Without this, Enter would go to the base class's handling even while the browse
                // button has focus, instead of opening the picker.
                if (this._ButtonBrowseForServiceStartUpAccount.Focused) {
                    this._ButtonBrowseForServiceStartUpAccount.PerformClick();
                    return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes of resources used by this object.
        /// </summary>
        /// <param name="disposing">A flag indicating whether explict disposal of the object is taking place.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
}
