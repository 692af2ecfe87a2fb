/*
 * Shows a template's name, description and unique ID in read-only editors above a read-only grid
 * of Type, Permission and Applies To rows, which the designer binds to ultraDataSourcePermissions.
 * The constructor builds the layout and then registers the control with the shared
 * FrameworkManager under a fixed key. Grid mouse-downs and the "Modify Template Permissions" popup
 * item are passed to action objects, and Clear empties the bound rows.
 */
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    /// <summary>
    /// Shows a template's details and its permissions.
    /// </summary>
    public partial class TemplatePermissionsControl : System.Windows.Forms.UserControl
    {
        #region Fields

        protected FrameworkManager _frameworkManager;

        #endregion

        #region Public Constructors

        public TemplatePermissionsControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // This runs after InitializeComponent, so the registered control already has its child
            // controls; if Instance is null, the control is not registered.
            _frameworkManager = FrameworkManager.Instance;

            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("ACTIVE_TEMPLATES_PERMISSIONS", this);
        }

        #endregion

        #region Public Methods

        public void Clear()
        {
            // Clearing the bound data source removes the grid's rows, and Refresh then repaints
            // the grid.
            ultraDataSourcePermissions.Rows.Clear();
            ultraGridPermissions.Refresh();
        }

        #endregion

        #region Private Methods

        private void ultraGridPermissions_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Reapplies the shared default layout with the same extended row selection and
            // multi-column sorting that the designer sets.
            ultraGridPermissions.SetDefaultLayout(Infragistics.Win.UltraWinGrid.SelectType.Extended, Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti);
        }

        private void ultraGridPermissions_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Runs for every mouse button; the action gets the grid and the event arguments.
            ActionBase objAction = new RightClick_AutoActivateAction(sender, e);
            objAction.Execute();
        }

        /// <summary>
        /// Handles the ultraToolbarsManager1.ToolClick event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Both the toolbar button and its copy in the popup menu use this key, so either one
            // reaches this case; other keys are ignored.
            switch (e.Tool.Key)
            {
                case "ModifyTemplatePermissions":
                    ActiveTemplates_ModifyAction objAction = new ActiveTemplates_ModifyAction();
                    objAction.Execute();
                    break;
            }
        }

        #endregion
    }
}
