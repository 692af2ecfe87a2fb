/*
 * Copies three agent installation preferences between AsmLocalConfiguration.Current and this tab's
 * controls: the validate-connection check box and two pairs of radio buttons. LoadCurrentSettings
 * fills the controls from the stored values, and Save writes the controls back. Both stored
 * options are integers, where 0 means the first choice of each pair and 1 the second. The
 * constructor must run InitializeComponent before either method, because both read or set the
 * designer-created controls.
 */
using System;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Agent installation tab settings
    /// </summary>
    public partial class AsmConfigAgentInstallationControl : UserControl
    {

        /// <summary>
        /// The default constructor
        /// </summary>
        public AsmConfigAgentInstallationControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the current settings
        /// </summary>
        public void LoadCurrentSettings()
        {
            _CheckValidateSqlConnection.Checked = AsmLocalConfiguration.Current.ValidateSqlConnection;
            #region Set Defaults For Installation Action
            int actionDefault = AsmLocalConfiguration.Current.DefaultInstallationOption;
            // Only 0 and 1 select a button. Any other stored value leaves both buttons as the
            // designer left them, so neither may be checked.
            switch (actionDefault)
            {
                case 0:
                    _RadioButtonInstallActivate.Checked = true;
                    break;
                case 1:
                    _RadioButtonInstallOnly.Checked = true;
                    break;
            }
            #endregion
            #region Set Defaults For SQL Authentication
            int sqlAuthDefaut = AsmLocalConfiguration.Current.DefaultSqlAuthenticationOption;
            switch (sqlAuthDefaut)
            {
                // 0 selects Windows authentication and 1 selects SQL authentication, which is the
                // same mapping Save writes back.
                case 0:
                    _RadioButtonWindowsAuthentication.Checked = true;
                    break;
                case 1:
                    _RadioButtonSqlAuthentication.Checked = true;
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Save the current settings
        /// </summary>
        public bool Save()
        {
            AsmLocalConfiguration.Current.ValidateSqlConnection = _CheckValidateSqlConnection.Checked;

            #region Set Defaults for SQL Authentication
            // The two checks are separate ifs. Radio buttons in one group box exclude each other,
            // so at most one assignment runs. If neither button is checked, the stored value stays
            // unchanged.
            if (_RadioButtonWindowsAuthentication.Checked)
            {
                AsmLocalConfiguration.Current.DefaultSqlAuthenticationOption = 0;
            }
            if (_RadioButtonSqlAuthentication.Checked)
            {
                AsmLocalConfiguration.Current.DefaultSqlAuthenticationOption = 1;
            }
            #endregion

            #region Set Defaults for Installation Action
            // Install and Activate writes 0 and Install Only writes 1, matching the switch in
            // LoadCurrentSettings.
            if (_RadioButtonInstallActivate.Checked)
            {
                AsmLocalConfiguration.Current.DefaultInstallationOption = 0;
            }
            if (_RadioButtonInstallOnly.Checked)
            {
                AsmLocalConfiguration.Current.DefaultInstallationOption = 1;
            }
            #endregion

            return true;
        }
    }
}
