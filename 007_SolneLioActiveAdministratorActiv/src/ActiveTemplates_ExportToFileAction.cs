/*
 * Exports the templates selected in the browser through the helper's ExportAT. The list is
 * gathered at construction and is null only when the selection collection is null, so an empty
 * selection still reaches ExportAT as an empty list.
 */
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using System.Windows.Forms;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    class ActiveTemplates_ExportToFileAction : ActiveTemplatesAction
    {
        private ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplateList _activeTemplateList;

        public ActiveTemplates_ExportToFileAction()
        {
            _activeTemplateList = GetActiveTemplateList();
        }

        public override void Execute()
        {
            if (_activeTemplateList == null)
            {
                return;
            }

            ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates aAHelpClass = new WActiveTemplates();

            aAHelpClass.ExportAT(_activeTemplateList);
        }
    }
}
