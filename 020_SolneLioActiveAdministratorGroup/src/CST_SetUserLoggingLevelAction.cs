/*
 * Sends the level selected in the user logging level combo to the stored computer node's verbose
 * user logging setting.
 */
using SolneLio.Active_Administrator.Common;

using SolneLio.Active_Administrator.Group_Policy.UI.Properties;
using SolneLio.ActiveAdministrator.AAHelper;

using Infragistics.Win.UltraWinEditors;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class CST_SetUserLoggingLevelAction: CSTAction
    {
        CWGPEventComputerNode _cwGPEventComputerNode;
        UltraComboEditor _comboUserLoggingLevel;

        public CST_SetUserLoggingLevelAction()
        {
            _cwGPEventComputerNode = GetCWGPEventComputerNode();

            _comboUserLoggingLevel = _cstVerboseLoggingCtl.ultraComboEditorUserLoggingLevel;
        }

        public override void Execute()
        {
            if (_cwGPEventComputerNode == null)
            {
                return;
            }
            // The level is the combo's SelectedIndex cast straight to the enum, so combo item
            // order must follow the enum's numeric values; for example, index 2 becomes value 2.
            CWGPEventComputerNode.eTroubleshootingLogLevel lvl = (CWGPEventComputerNode.eTroubleshootingLogLevel)_comboUserLoggingLevel.SelectedIndex;
            _cwGPEventComputerNode.SetVerboseUserLog(lvl);
        }
    }
}
