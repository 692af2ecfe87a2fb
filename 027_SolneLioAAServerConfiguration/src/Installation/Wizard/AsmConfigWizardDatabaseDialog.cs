/*
 * First wizard page, where the Active Administrator database is configured. Next validation saves
 * the database control, then the connection string, reloads the server configuration, and fills in
 * any empty backup, template and GPO history paths with defaults. While the control's own database
 * wizard is open, Next and Cancel are disabled; Back is already disabled by the designer.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using SolneLio.AA.Server.Configuration.Installation.Wizard.Controls;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public partial class AsmConfigWizardDatabaseDialog : AsmConfigWizardBase
    {
        #region Constructors

        public AsmConfigWizardDatabaseDialog()
        {
            InitializeComponent();
        }

        public AsmConfigWizardDatabaseDialog(AsmConfigWizardContext context)
            : base(context)
        {
            InitializeComponent();
        }

        #endregion //Constructors

        #region Validation

        protected override bool ValidateStep()
        {
            // True is passed to Save only when no upgrade is required.
            if (_AsmConfigDatabaseControl.Save(!this.Context.UpgradeService.IsUpgradeRequired))
            {
                // The connection string is saved before Load, so Current is read using the
                // database just chosen.
                AsmDataConnectionString.Save();
                AsmServerConfiguration.Load();

                if (String.IsNullOrEmpty(AsmServerConfiguration.Current.ActiveDirectoryBackupPath))
                {
                    // Default under the server path, e.g. C:\AA gives C:\AA\ADBackups.
                    AsmServerConfiguration.Current.ActiveDirectoryBackupPath = string.Format("{0}\\ADBackups",
                        AsmServerConfiguration.Current.ActiveAdministratorServerPath);
                }

                if (String.IsNullOrEmpty(AsmServerConfiguration.Current.ActiveTemplatePath))
                {
                    AsmServerConfiguration.Current.ActiveTemplatePath = string.Format("{0}\\ActiveTemplates",
                        AsmServerConfiguration.Current.ActiveAdministratorServerPath);
                }

                if (String.IsNullOrEmpty(AsmServerConfiguration.Current.GPOHistoryUncPath))
                {
                    // Default UNC share built from this machine, e.g. host SRV1 gives
                    // \\SRV1\ActiveAdministrator\GPOHistory.
                    AsmServerConfiguration.Current.GPOHistoryUncPath = string.Format("\\\\{0}\\{1}\\GPOHistory",
                                                                                    Environment.MachineName, "ActiveAdministrator");
                }

                return true;
            }           

            // When the control's Save fails, the defaults above are left untouched.
            return false;
        }

        #endregion //Validation

        #region Event Handlers

        /// <summary>
        /// Next and Cancel stay off until the closed event turns them back on.
        /// </summary>
        private void OnAsmConfigDatabaseControlDatabaseWizardOpened(object sender, EventArgs e)
        {
            _ButtonNext.Enabled = false;
            _ButtonCancel.Enabled = false;
        }

        private void OnAsmConfigDatabaseControlDatabaseWizardClosed(object sender, EventArgs e)
        {
            _ButtonNext.Enabled = true;
            _ButtonCancel.Enabled = true;
        }

        #endregion //Event Handlers

    }
}
