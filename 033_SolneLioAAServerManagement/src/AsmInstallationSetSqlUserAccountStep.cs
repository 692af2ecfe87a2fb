using System;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement {
    /// <summary>
    /// Provides the functionality for the 
    /// SQL user account step for the installation wizard.
    /// </summary>
    public partial class AsmInstallationSetSqlUserAccountStep
        : AsmInstallationWizardBase {
        #region Constructors
        /// <summary>
        /// Default constructor for 
        /// <see cref="AsmInstallationSetSqlUserAccountStep"/>.
        /// </summary>
        public AsmInstallationSetSqlUserAccountStep() {
            // The saved user name is only applied when remembering is switched on, so turning the
            // setting off hides a previously stored name without clearing it.
            InitializeComponent();

            // Pre-populate the SQL username if desired.
            if (AsmLocalConfiguration.Current.RememberSqlAuthenticationAccount &&
                !string.IsNullOrEmpty(AsmLocalConfiguration.Current.SqlAuthenticationAccount))
                this._TextBoxSqlUserName.Text = AsmLocalConfiguration.Current.SqlAuthenticationAccount;
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Handles the <see cref="System.Windows.Forms.RadioButton.CheckedChanged"/>
        /// event for the SQL authentication radio buttons.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnRadioButtonSqlAuthenticationModeCheckedChanged(object sender, EventArgs e) {
            // Both radio buttons share this handler; the panel starts disabled in the designer
            // because the startup-account option is checked by default.
            this._PanelSqlAuthentication.Enabled = this._RadioButtonUseSqlAuthentication.Checked;
        }
        #endregion

        #region Base Override Members
        /// <summary>
        /// Order matters: the blank check and connection test run before anything is written to the
        /// wizard context, so a failed step leaves the context as it was.
        /// </summary>
        protected override bool ValidateStep() {
            // Validate that the input was not blank. as this is required
            if (this._RadioButtonUseSqlAuthentication.Checked &&
                this._TextBoxSqlUserName.Text.Length == 0) {
                MessageBox.Show(
                    "A valid SQL Server user name is required when using SQL authentication. " +
                    "Please type a valid SQL Server user name and try again.",
                    AsmShell.ApplicationTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);

                return false;
            }

            // Validate we can connect.
            if (!this.ValidateSqlConnection()) {
                return false;
            }

            // Setup the wizard context.
            AsmInstallationWizardContext context = (AsmInstallationWizardContext)this.WizardContext;
            context.UseWindowAuthentication = this._RadioButtonUseWindowsAuthentication.Checked;

            // A second blank check here repeats the one above, since the same condition holds on
            // this branch.
            if (!context.UseWindowAuthentication) {
                // Validate that the input was not blank. as this is required
                if (this._TextBoxSqlUserName.Text.Length == 0) {
                    MessageBox.Show(
                        "A valid SQL Server user name is required when using SQL authentication. " +
                        "Please type a valid SQL Server user name and try again.",
                        AsmShell.ApplicationTitle,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);

                    return false;
                }

                context.SqlUserName = this._TextBoxSqlUserName.Text;
                // The confirm box is never compared here; only the first password box is passed
                // on, so a mismatch shown by the icon does not block the step.
                context.SqlPassword = this._TextBoxSqlPassword.Text;
            }

            // Remember the SQL auth account?
            if (AsmLocalConfiguration.Current.RememberSqlAuthenticationAccount) {
                // This records the user name even when the startup-account option is chosen, and
                // it is not saved to disk on this page.
                AsmLocalConfiguration.Current.SqlAuthenticationAccount = _TextBoxSqlUserName.Text;
            }

            // All is well.
            return true;
        }

        /// <summary>
        /// Validates information entered by the user is correct in that it will connect.
        /// </summary>
        /// <returns>Returns <see langword="true"/> if the validate succeeds, false otherwise.</returns>
        private bool ValidateSqlConnection() {
            // Use the registry setting to help us determine 
            // if we should validate the SQL account or not.
            if (!AsmLocalConfiguration.Current.ValidateSqlConnection) {
                // When connection checking is turned off in configuration, any input passes,
                // including a user name or password that cannot sign in.
                return true;
            }

            // Create the action.
            AsmValidateSqlAccountAction action = new AsmValidateSqlAccountAction();

            if (this._RadioButtonUseWindowsAuthentication.Checked) {
                AsmInstallationWizardContext context = (AsmInstallationWizardContext)this.WizardContext;

                action.AuthenticationType = AsmSqlAuthenticationType.Windows;
                // With the startup account, the credentials come from the context filled by the
                // previous step, not from this page, so that step must have run first.
                action.Username = context.StartupAccount;
                action.Password = context.StartupAccountPassword;

                action.Execute();

                // Report whether the outcome was successful.
                return action.Successful;
            } else {
                action.AuthenticationType = AsmSqlAuthenticationType.Sql;
                action.Username = this._TextBoxSqlUserName.Text;
                action.Password = this._TextBoxSqlPassword.Text;

                action.Execute();

                // Report whether the outcome was successful.
                return action.Successful;
            }
        } 
        #endregion

        #region Labels, Events and Misc Methods
        /// <summary>
        /// Handles the <see cref="System.Windows.Forms.TextBox.TextChanged"/> event 
        /// for the password textboxes via a shared event.
        /// </summary>
        /// <param name="sender">The event sender.</param>
        /// <param name="e">The event arguments.</param>
        private void OnConfirmPasswordsMatch(object sender, EventArgs e) {
            // Both boxes empty hides the icon rather than showing a mismatch.
            if (this._TextBoxSqlPassword.Text.Length == 0 &&
                this._TextBoxConfirmSqlPassword.Text.Length == 0) {
                this._PictureBoxConfirmSqlPassword.Visible = false;
                return;
            }

            // If just the first textbox is blank, return red image
            if (this._TextBoxSqlPassword.Text.Length == 0) {
                this._PictureBoxConfirmSqlPassword.Visible = true;
                // Image 0 is the mismatch icon and image 1 the match icon, as keyed in the
                // designer's image list.
                this._PictureBoxConfirmSqlPassword.Image = this._ImageList.Images[0];
                return;
            }

            if (this._TextBoxSqlPassword.Text == this._TextBoxConfirmSqlPassword.Text) {
                this._PictureBoxConfirmSqlPassword.Visible = true;
                this._PictureBoxConfirmSqlPassword.Image = this._ImageList.Images[1];
            } else {
                this._PictureBoxConfirmSqlPassword.Visible = true;
                this._PictureBoxConfirmSqlPassword.Image = this._ImageList.Images[0];
            }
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
