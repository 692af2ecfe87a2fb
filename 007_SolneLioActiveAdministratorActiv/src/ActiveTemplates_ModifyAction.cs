/*
 * Opens the template editor for the template active in the browser. If the editor reports success,
 * it rebuilds the browser and reloads the permissions panel. The presenter gets the current
 * template list with the selected template, plus a form view and the schema sources.
 */
using Infragistics.Win.UltraWinListView;
using SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.ActiveTemplateView;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    using ActiveTemplate = SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate;

    class ActiveTemplates_ModifyAction : ActiveTemplatesAction
    {
        private ActiveTemplate _selectedTemplate;

        public ActiveTemplates_ModifyAction()
        {
            _selectedTemplate = GetSelectedActiveTemplate();
        }

        public override void Execute()
        {
            // Without an active template no editor is opened.
            if (_selectedTemplate == null)
            {
                return;
            }

            WActiveTemplatePresenter presenter = new WActiveTemplatePresenter(
                _activeTemplateManager.wActiveTemplates.GetActiveTemplateList(false), 
                _selectedTemplate)
            {
                View = new ActiveTemplateForm(),
                SchemaSourceFactory = new SchemaClassesSourceFactory(),
                SchemaDescriptionSource = new RuntimeSchemaDescriptionSource()
            };

            // Run's result decides whether anything is refreshed; false leaves the UI as it was.
            if (presenter.Run())
            {
                new ActiveTemplates_RefreshBrowserAction().Execute();
                new ActiveTemplates_LoadPermissionsAction().Execute();
            }
        }
    }
}
