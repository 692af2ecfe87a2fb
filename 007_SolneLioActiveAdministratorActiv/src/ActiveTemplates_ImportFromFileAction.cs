/*
 * Imports Active Templates through the helper's ImportAT and then rebuilds the browser list so the
 * imported templates appear; no selection is needed.
 */
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    class ActiveTemplates_ImportFromFileAction : ActiveTemplatesAction
    {
        public ActiveTemplates_ImportFromFileAction()
        {

        }


        public override void Execute()
        {
            ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates aAHelpClass = new WActiveTemplates();

            aAHelpClass.ImportAT();

            new ActiveTemplates_RefreshBrowserAction().Execute();
        }
    }
}
