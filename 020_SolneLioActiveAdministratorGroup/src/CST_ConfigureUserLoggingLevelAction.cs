/*
 * Enables or disables the user logging level combo from the verbose user logging checkbox and
 * resets the selected level to match.
 */
using Infragistics.Win.UltraWinEditors;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class CST_ConfigureUserLoggingLevelAction : CSTAction
    {
        UltraComboEditor _comboUserLoggingLevel;
        bool _generateUserLoggingEnabled;

        public CST_ConfigureUserLoggingLevelAction()
        {
            _comboUserLoggingLevel = _cstVerboseLoggingCtl.ultraComboEditorUserLoggingLevel;
            // The checkbox value is taken as is, so Execute enables the level combo when the box is
            // checked at construction time.
            _generateUserLoggingEnabled = _cstVerboseLoggingCtl.ultraCheckEditorGenerateVerboseUserConfigurationLogging.Checked;
        }

        public override void Execute()
        {
            // Nothing is changed when the verbose logging control has no level combo.
            if (_comboUserLoggingLevel == null)
            {
                return;
            }

            if (_generateUserLoggingEnabled)
            {
                EnableLevelComboBox();
            }
            else
            {
                DisableLevelComboBox();
            }
        }

        /// <summary>
        /// Index 0 is picked when the combo is disabled and index 1 when it is enabled. Other
        /// actions cast SelectedIndex straight to eTroubleshootingLogLevel, so the combo's item
        /// order has to match the enum's numeric values.
        /// </summary>
        private void DisableLevelComboBox()
        {
            _comboUserLoggingLevel.Enabled = false;
            _comboUserLoggingLevel.SelectedIndex = 0;
        }

        private void EnableLevelComboBox()
        {
            _comboUserLoggingLevel.Enabled = true;
            _comboUserLoggingLevel.SelectedIndex = 1;
        }
    }
}
