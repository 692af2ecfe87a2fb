/*
 * Creates a new Active Template through the same editor presenter as the modify action, but
 * without a template to edit, and rebuilds the browser when Run returns true.
 */
using Infragistics.Win.UltraWinListView;
using SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.ActiveTemplateView;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    class ActiveTemplates_NewAction : ActiveTemplatesAction
    {
        ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates _activeTemplates;

        public ActiveTemplates_NewAction()
        {
            // The helper comes from the shared manager at construction and supplies the template
            // list given to the presenter.
            _activeTemplates = _activeTemplateManager.wActiveTemplates;
        }

        public override void Execute()
        {
            WActiveTemplatePresenter presenter = new WActiveTemplatePresenter(_activeTemplates.GetActiveTemplateList(false))
            {
                View = new ActiveTemplateForm(),
                SchemaSourceFactory = new SchemaClassesSourceFactory(),
                SchemaDescriptionSource = new RuntimeSchemaDescriptionSource()
            };

            if (presenter.Run())
            {
                new ActiveTemplates_RefreshBrowserAction().Execute();
            }
        }
    }
}
