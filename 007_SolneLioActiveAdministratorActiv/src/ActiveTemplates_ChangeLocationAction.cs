/*
 * Lets the user pick a new Active Templates folder, stores it in the navigation manager, writes it
 * to the registry and rebuilds the browser; nothing happens if the dialog is null or is not
 * confirmed with OK.
 */
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    public class ActiveTemplates_ChangeLocationAction : ActiveTemplatesAction
    {
        public ActiveTemplates_ChangeLocationAction()
        {
        }

        public override void Execute()
        {
            if (_folderBrowserDialog != null)
            {
                _folderBrowserDialog.SelectedPath = _navigationManager.ActiveTemplatesDir;
                if (_folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    _navigationManager.ActiveTemplatesDir = _folderBrowserDialog.SelectedPath;
                    // SaveLocationAction reads ActiveTemplatesDir in its constructor, so it must
                    // be built after the assignment above or it would save the old folder.
                    new ActiveTemplates_SaveLocationAction().Execute();
                    new ActiveTemplates_RefreshBrowserAction().Execute();
                }
            }
        }
    }
}
