/*
 * Applies the level chosen in the user logging level combo to the stored computer node's verbose
 * user logging.
 */
using Infragistics.Win.UltraWinEditors;
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class CST_GenerateVerboseUserLogAction : CSTAction
    {
        CWGPEventComputerNode _cwGPEventComputerNode;
        UltraComboEditor _comboUserLoggingLevel;
        bool _isCheckboxEnabled;

        public CST_GenerateVerboseUserLogAction(bool isCheckboxEnabled)
        {
            _comboUserLoggingLevel = _cstVerboseLoggingCtl.ultraComboEditorUserLoggingLevel;
            // The node comes from the shared manager at construction time.
            _cwGPEventComputerNode = GetCWGPEventComputerNode();
            _isCheckboxEnabled = isCheckboxEnabled;
        }

        public override void Execute()
        {
            if (_cwGPEventComputerNode == null)
            {
                return;
            }

            _cwGPEventComputerNode.SetVerboseUserLog(GetLoggingLevel());
        }

        /// <summary>
        /// Without a combo the level falls back to terse. Otherwise SelectedIndex is cast as is:
        /// item 0 becomes enum value 0, item 1 becomes 1, and -1 (no selection) becomes -1.
        /// </summary>
        private CWGPEventComputerNode.eTroubleshootingLogLevel GetLoggingLevel()
        {
            if (_comboUserLoggingLevel == null)
            {
                return CWGPEventComputerNode.eTroubleshootingLogLevel.CW_GPEventComputer_ulsTerse;
            }
            return (CWGPEventComputerNode.eTroubleshootingLogLevel)_comboUserLoggingLevel.SelectedIndex;
        }
    }
}
