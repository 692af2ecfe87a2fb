/*
 * A tabbed settings dialog that loads most configuration controls when it is built. The AD Backup
 * and Service Accounts controls load only when their tab is first selected. OK saves each control
 * in a fixed order and stops at the first Save that returns false, leaving the dialog open. It
 * then applies the local flags gathered from the Reset Alerts and Advanced buttons, saves the
 * configuration, runs the AD backup action for each domain and reloads two services. Service
 * accounts are not saved by OK; only their own Apply button sends them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolneLio.AA.Server.Configuration.Installation;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    public partial class AsmOptionsDialog : Form
    {
        #region Member Variables

        /// <summary>
        /// The first four flags only record choices, which OK applies; the two Initialized flags
        /// record which lazily loaded tabs have been filled, so each loads at most once and OK
        /// saves AD Backup only if it was loaded.
        /// </summary>
        private bool 
            _ResetAlerts = false,
            _ClearLastRunAsAccount = false,
            _ClearLastSqlAccount = false,
            _ClearLastSelectedDomain = false,
            _ADBackupControlInitialized = false,
            _ServiceAccountControlInitialized = false;

        /// <summary>
        /// Filled by GetServiceAccountList on the first visit to the Service Accounts tab; the
        /// Apply button hands this same instance to the save action.
        /// </summary>
        private List<AsmAAServiceAccountInfo> _ServiceAccountList;
        #endregion
        #region Constructors

        public AsmOptionsDialog()
        {
            // Must come first, since it creates every control used below.
            InitializeComponent();

            // Loaded eagerly; the AD Backup and Service Accounts controls are left for
            // OnTabControlPreferencesSelectedIndexChanged.
            this._AmsConfigNotificationControl.LoadCurrentSettings();
            this._AsmConfigActiveTemplateRepairControl.LoadCurrentSettings();
            this._AsmConfigAgentInstallationControl.LoadCurrentSettings();
            this._AsmConfigCollectionAgentControl.LoadCurrentSettings();
            this._AsmConfigGPOHistoryControl.LoadCurrentSettings();
            this._AsmConfigSMTPControl.LoadCurrentSettings();

            // These events let the dialog disable OK and Cancel while the AD Backup control loads
            // domain information, and enable them again afterwards.
            _AsmConfigADBackupControl.BeforeLoadingDomainInformaiton += OnAsmConfigADBackupControlBeforeLoadingDomainInformaiton;
            _AsmConfigADBackupControl.AfterLoadingDomainInformation += OnAsmConfigADBackupControlAfterLoadingDomainInformation;
        }

        #endregion
        #region Event Handlers

        private void OnButtonCancelClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void OnButtonResetAlertsClick(object sender, EventArgs e)
        {
            // Only marks the reset; the alert settings change when OK succeeds, and disabling the
            // button keeps it from being pressed again.
            _ResetAlerts = true;
            MessageBox.Show("All alerts reset.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            _ButtonResetAlerts.Enabled = false;
        }

        private void OnButtonAdvancedInstallationOptionsClick(object sender, EventArgs e)
        {
            AsmAgentInstallOptions advancedAgentInstallation = new AsmAgentInstallOptions();

            // On OK all three flags are overwritten, so a later OK with an option unchecked clears
            // a flag set earlier; any other result keeps the old values.
            if (advancedAgentInstallation.ShowDialog(this) == DialogResult.OK)
            {
                _ClearLastRunAsAccount = advancedAgentInstallation.ResetRunAsAccount;
                _ClearLastSqlAccount = advancedAgentInstallation.ResetSqlAuthenticationAccount;
                _ClearLastSelectedDomain = advancedAgentInstallation.ResetLastSelectedDomain;
            }
        }

        private void OnButtonOKClick(object sender, EventArgs e)
        {
            // Disabled to stop a second click while saving; the finally block turns it back on for
            // every path, including early returns.
            _ButtonOK.Enabled = false;

            // A control whose Save returns false ends the handler with the dialog open; Save calls
            // that already ran are not undone.
            try
            {
                //Save notification options.
                if (!this._AmsConfigNotificationControl.Save())
                {
                    _ButtonOK.Enabled = true;
                    return;
                }

                //Save SMTP... 
                if (!this._AsmConfigSMTPControl.Save())
                {
                    _ButtonOK.Enabled = true;
                    return;
                }

                //Save GPO History options.
                if (!this._AsmConfigGPOHistoryControl.Save())
                {
                    _ButtonOK.Enabled = true;
                    return;
                }

                //Save AD Backup options.
                if (_ADBackupControlInitialized)
                {
                    // Skipped when the tab was never opened, because the control's
                    // LoadCurrentSettings was never called.
                    if (!this._AsmConfigADBackupControl.Save())
                    {
                        _ButtonOK.Enabled = true;
                        return;
                    }
                }

                //Save active template repair options.
                if (!this._AsmConfigActiveTemplateRepairControl.Save())
                {
                    _ButtonOK.Enabled = true;
                    return;
                }

                //Save collection agent options
                if (!_AsmConfigCollectionAgentControl.Save())
                {
                    _ButtonOK.Enabled = true;
                    return;
                }

                //Save Agent Install options
                if (!_AsmConfigAgentInstallationControl.Save())
                {
                    _ButtonOK.Enabled = true;
                    return;
                }

                if (this._ResetAlerts)
                {
                    // Setting both flags back to false makes those messages show again.
                    AsmLocalConfiguration.Current.DoNotShowEnableEventDefinitionAlert = false;
                    AsmLocalConfiguration.Current.DoNotShowLiteSpeedInfo = false;
                }

                if (_ClearLastRunAsAccount)
                {
                    AsmLocalConfiguration.Current.AuditAgentStartupAccount = string.Empty;
                }

                if (_ClearLastSqlAccount)
                {
                    AsmLocalConfiguration.Current.SqlAuthenticationAccount = string.Empty;
                }

                if (_ClearLastSelectedDomain)
                {
                    AsmLocalConfiguration.Current.LastSelectedAgentInstallDomain = string.Empty;
                }

                // Runs after every control has saved and the local flags are set; its Successful
                // result later decides whether the dialog closes.
                AsmShell.SaveConfigurationAction.Execute();

                if (_ADBackupControlInitialized)
                {
                    // One AsmSetSupportPasswordRestoreAction runs for each configured AD backup
                    // domain, and only when the AD Backup tab was loaded.
                    foreach (AsmADBackupDomain domain in AsmServerConfiguration.Current.ADBackupDomains)
                    {
                        AsmSetSupportPasswordRestoreAction restoreAction = new AsmSetSupportPasswordRestoreAction(domain);
                        restoreAction.Execute();
                    }
                }

                try
                {
                    // If the first reload throws, the second is skipped; the error is shown, but
                    // the dialog still closes if the configuration saved.
                    AsmCommunicationsUtility.ReloadMaintenanceService();
                    AsmCommunicationsUtility.ReloadNotificationService();
                }
                catch (Exception exception)
                {
                    string message = string.Format("Failed to update on or more of the Active Administrator services. {0}", exception.Message);
                    MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                // Only close the dialog if the preferences saved.
                if (AsmShell.SaveConfigurationAction.Successful)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            finally
            {
                _ButtonOK.Enabled = true;
            }
        }

        private void OnTabControlPreferencesSelectedIndexChanged(object sender, EventArgs e)
        {
            //Populate the AD Backup control when tab is clicked.
            if (_TabControlPreferences.SelectedTab == this._TabPageADBackup && !_ADBackupControlInitialized)
            {
                this._AsmConfigADBackupControl.LoadCurrentSettings();
                _ADBackupControlInitialized = true;
            }
            // The account list is built once, on the first visit to this tab.
            if (_TabControlPreferences.SelectedTab == this._TabPageServiceAccounts && !_ServiceAccountControlInitialized)
            {
                _AsmConfigServiceAccountsControl.LoadCurrentSettings(GetServiceAccountList());
                _ServiceAccountControlInitialized = true;
            }
        }

        private List<AsmAAServiceAccountInfo> GetServiceAccountList()
        {
            // Builds a new list each call, with one entry per service in this order: Reporting,
            // PurgeMaintenance, CalendarReporting, DBManager, ActiveDirectoryAgent.
            _ServiceAccountList = new List<AsmAAServiceAccountInfo>();
            _ServiceAccountList.Add(AsmAAServiceAccountInfo.GetServiceAccount(SolneLio.AA.Server.Configuration.AAServices.Reporting));
            _ServiceAccountList.Add(AsmAAServiceAccountInfo.GetServiceAccount(SolneLio.AA.Server.Configuration.AAServices.PurgeMaintenance));
            _ServiceAccountList.Add(AsmAAServiceAccountInfo.GetServiceAccount(SolneLio.AA.Server.Configuration.AAServices.CalendarReporting));
            _ServiceAccountList.Add(AsmAAServiceAccountInfo.GetServiceAccount(SolneLio.AA.Server.Configuration.AAServices.DBManager));
            _ServiceAccountList.Add(AsmAAServiceAccountInfo.GetServiceAccount(SolneLio.AA.Server.Configuration.AAServices.ActiveDirectoryAgent));
            
            return _ServiceAccountList;
        }

        private void OnButtonSetServiceAccountsClick(object sender, EventArgs e)
        {
            // Applies at once, apart from OK; Cancel afterwards does not undo accounts already
            // applied.
            if (_AsmConfigServiceAccountsControl.Save())
            {
                AsmSaveServiceAccountAction saveSaction = new AsmSaveServiceAccountAction(_ServiceAccountList);
                saveSaction.Execute();
                MessageBox.Show("Active Administrator Service Accounts applied.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void OnAsmConfigADBackupControlAfterLoadingDomainInformation(object sender, EventArgs e)
        {
            EventHandler action = (a, b) =>
                {
                    _ButtonOK.Enabled = true;
                    _ButtonCancel.Enabled = true;
                };

            // Invoke runs the lambda on the thread that owns the dialog and waits for it, so the
            // buttons change safely even when the event comes from another thread.
            this.Invoke(action);
        }

        private void OnAsmConfigADBackupControlBeforeLoadingDomainInformaiton(object sender, EventArgs e)
        {
            EventHandler action = (a, b) =>
                {
                    _ButtonOK.Enabled = false;
                    _ButtonCancel.Enabled = false;
                };

            // Turning off both OK and Cancel keeps the dialog from being saved or closed by them
            // while domain information loads.
            this.Invoke(action);
        }

        #endregion

        private void OnButtonHelpClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void ShowHelp()
        {
            AsmShowHelpAction helpAction = new AsmShowHelpAction();
            helpAction.Execute();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 shows help from anywhere in the dialog; returning true marks the key as handled,
            // and other keys go to the base handler.
            if (keyData == Keys.F1)
            {
                ShowHelp();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
