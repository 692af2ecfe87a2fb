/*
 * Collects the permission entries behind the rows selected in the permissions grid. It then opens
 * the active template editor, seeded with those entries and with the current template list.
 * Execute and Test both call the same routine, so they behave the same.
 */
using SolneLio.Active_Administrator.Common;
using SolneLio.ActiveAdministrator.AAHelper;
using Infragistics.Win.UltraWinGrid;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Creates an active template from the selected trustees in the Permissions Tab.
    /// </summary>
    public class Security_CreateActiveTemplateAction : SecurityAction
    {
        public Security_CreateActiveTemplateAction()
        {
        }

        public override void Execute()
        {
            CreateActiveTemplate();
        }


        public override void Test()
        {
            CreateActiveTemplate();
        }

        private void CreateActiveTemplate()
        {
            // Starts empty; only rows whose tag holds a permission entry are added below.
            CWADPermissions.CWADPermList list = new CWADPermissions.CWADPermList();

            // Get all the selected objects.
            Selected sl = GetListOfSelectedAces();
            foreach (UltraGridRow ugr in sl.Rows)
            {
                // Rows are tagged with their entry by the native permissions load. Rows whose Tag
                // is not a CWPerm are skipped silently, so the list can be empty even when rows
                // are selected.
                CWADPermissions.CWPerm ace = ugr.Tag as CWADPermissions.CWPerm;
                if (ace != null)
                    list.Add(ace);
            }

            // Open the active template.
            SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.ActiveTemplateView.WActiveTemplatePresenter presenter = new SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.ActiveTemplateView.WActiveTemplatePresenter(
                SolneLio.Active_Administrator.Active_Templates.ActiveTemplateManager.GetInstance().wActiveTemplates.GetActiveTemplateList(false),
                list)
                {
                    View = new SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.ActiveTemplateView.ActiveTemplateForm(),
                    SchemaSourceFactory = new SolneLio.Active_Administrator.Active_Templates.SchemaClassesSourceFactory(),
                    SchemaDescriptionSource = new SolneLio.Active_Administrator.Active_Templates.RuntimeSchemaDescriptionSource()
                };
            // Run is called only after the object initializer has set the view and both schema
            // sources on the presenter.
            presenter.Run();
        }
    }
}
