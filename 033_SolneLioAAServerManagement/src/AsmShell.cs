using System;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Holds the application wide state of the console: its title, main window, status text,
    /// the controllers of the tabs and the actions shared by menus, toolbar and start page.
    /// </summary>
    public static class AsmShell
    {
        private static string _StatusBarText;

        static AsmShell()
        {
            CollectionMonitor = new AsmCollectionMonitorController();
            EventDefinitions = new AsmEventDefinitionController();
            Maintenance = new AsmMaintenanceController();
            AlertController = new AsmAlertController();

            CheckLicenseAction = new AsmCheckLicenseAction();
            LoadConfigurationAction = new AsmLoadConfigurationAction();
            SaveConfigurationAction = new AsmSaveConfigurationAction();
            InstallNotificationServiceAction = new AsmInstallNotificationServicesAction();
            InstallMaintenanceServiceAction = new AsmInstallMaintenanceServicesAction();
            StartServerConfigWizardAction = new AsmStartServerConfigWizardAction();
            BackupADNowAction = new AsmBackupADNowAction();
            ShowPreferenceDialogAction = new AsmShowOptionsDialogAction();
            ShowAuditDatabaseSettingsDialogAction = new AsmShowAuditDatabaseSettingsDialogAction();
            ShowSmPolicyDialogAction = new AsmShowSmPolicyDialogAction();
            ShowHelpDialogAction = new AsmShowHelpAction();
            ShowAboutDialogAction = new AsmShowAboutDialogAction();
            ExitAction = new AsmExitAction();
        }

        public static string ApplicationTitle { get; set; }

        public static Form MainWindow { get; set; }

        #region Status bar
        /// <summary>
        /// The text of the main window's status bar; each set raises <see cref="StatusBarTextChanged"/>.
        /// </summary>
        public static string StatusBarText
        {
            get { return _StatusBarText; }
            set
            {
                _StatusBarText = value;

                if (StatusBarTextChanged != null)
                    StatusBarTextChanged(null, EventArgs.Empty);
            }
        }

        public static event EventHandler StatusBarTextChanged;
        #endregion

        #region Tabs
        /// <summary>
        /// Asks the main window to select the tab at the given index.
        /// </summary>
        public static void SelectTab(int tabIndex)
        {
            if (SelectedTabChanged != null)
                SelectedTabChanged(null, new AsmSelectedTabEventArgs(tabIndex));
        }

        public static event EventHandler<AsmSelectedTabEventArgs> SelectedTabChanged;
        #endregion

        #region Controllers
        public static AsmCollectionMonitorController CollectionMonitor { get; set; }
        public static AsmEventDefinitionController EventDefinitions { get; set; }
        public static AsmMaintenanceController Maintenance { get; set; }
        public static AsmAlertController AlertController { get; set; }
        #endregion

        #region Actions
        public static AsmCheckLicenseAction CheckLicenseAction { get; set; }
        public static AsmLoadConfigurationAction LoadConfigurationAction { get; set; }
        public static AsmSaveConfigurationAction SaveConfigurationAction { get; set; }
        public static AsmInstallNotificationServicesAction InstallNotificationServiceAction { get; set; }
        public static AsmInstallMaintenanceServicesAction InstallMaintenanceServiceAction { get; set; }
        public static AsmStartServerConfigWizardAction StartServerConfigWizardAction { get; set; }
        public static AsmBackupADNowAction BackupADNowAction { get; set; }
        public static AsmShowOptionsDialogAction ShowPreferenceDialogAction { get; set; }
        public static AsmShowAuditDatabaseSettingsDialogAction ShowAuditDatabaseSettingsDialogAction { get; set; }
        public static AsmShowSmPolicyDialogAction ShowSmPolicyDialogAction { get; set; }
        public static AsmShowHelpAction ShowHelpDialogAction { get; set; }
        public static AsmShowAboutDialogAction ShowAboutDialogAction { get; set; }
        public static AsmExitAction ExitAction { get; set; }
        #endregion
    }
}
