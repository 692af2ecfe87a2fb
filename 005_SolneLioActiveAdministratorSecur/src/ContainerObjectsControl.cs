/*
 * Shows the objects of a container in a two-column grid and turns toolbar and context-menu clicks
 * into action objects that are built and then run through Execute. The constructor registers the
 * control with the shared FrameworkManager and sets up icon drawing and the grid's image list.
 * Loading the control and every selection change reconfigure the toolbar tools, and activating a
 * row clears the browser selection and then refreshes only the permissions tab. Menu handlers take
 * their target from the selected grid rows. Actions that change directory objects (move, enable or
 * disable, create, delete) are followed by a refresh.
 */
using EventArgs = System.EventArgs;
using System.Windows.Forms;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;
using SolneLio.Active_Administrator.Security.UI.Properties;

namespace SolneLio.Active_Administrator.Security.UI
{
    public partial class ContainerObjectsControl : UserControl
    {
        #region Private Members

        private FrameworkManager _frameworkManager;

        #endregion

        #region Constructor

        public ContainerObjectsControl()
        {
            InitializeComponent();
            // Registration under the key below is skipped when Instance is null.
            _frameworkManager = FrameworkManager.Instance;
            if (_frameworkManager != null)
                _frameworkManager.RegisterControl("SECURITY_CONTAINER_OBJECTS", this);

            //custom icon drawing
            this.ultraGridContainerObjects.DrawFilter = new GridControl_CustomIconDrawFilter();

            //Grid image list
            ultraGridContainerObjects.ImageList = _frameworkManager.ActiveDirectoryImageList;
        }

        #endregion

        #region Control Event Handlers

        /// <summary>
        /// Runs the same toolbar-configuration action that runs after each selection change, so
        /// tool states are set before any row has been selected.
        /// </summary>
        private void ContainerObjectsControl_Load(object sender, EventArgs e)
        {
            //Toolbar action
            new Security_ConfigureContainerObjectsToolbarsAction().Execute();
        }

        #endregion
        #region Public Methods
        /// <summary>
        /// The grid is bound to this data source, so removing its rows empties the grid, and
        /// Refresh repaints it straight away.
        /// </summary>
        public void Clear()
        {
            ultraDataSourceContainerObjects.Rows.Clear();
            ultraGridContainerObjects.Refresh();
        }
        #endregion

        #region Helper methods

        /// <summary>
        /// Grab the Active Directory Object from the selected grid row's tag
        /// </summary>
        /// <returns></returns>
        private ADObject GetADObject()
        {
            return ultraGridContainerObjects.ExtractSelectedADObject();
        }

        /// <summary>
        /// Returns every selected row's object, not just one. Delete and Properties use it because
        /// the grid allows extended multi-row selection.
        /// </summary>
        private ADObjectList GetADObjectsList()
        {
            return ultraGridContainerObjects.ExtractSelectedADObjectList();
        }

        /// <summary>
        /// Returns the selected grid object's parent path.
        /// ex. LDAP://OU=SecObject,DC=Dev,DC=com
        ///                            returns
        ///     LDAP://DC=Dev,DC=Com
        /// </summary>
        /// <returns></returns>       
        private string GetParentPath()
        {
            // With no row selected there is no object, so the method returns null instead of
            // parsing a path.
            ADObject adObject = GetADObject();
            if (adObject == null)
                return null;
            return ParsingHelper.GetParentContainer(adObject.Path);
        }
        #endregion

        #region Event handlers for grid
        private void ultraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Reapplies extended row selection and multi-column header sorting whenever the grid
            // lays itself out, matching the values set in the designer.
            ultraGridContainerObjects.SetDefaultLayout(Infragistics.Win.UltraWinGrid.SelectType.Extended, Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti);
        }
        #endregion

        private void ultraGrid1_MouseDown(object sender, MouseEventArgs e)
        {
            // Every mouse press on the grid, whatever the button, is handed to this action
            // together with the grid as sender.
            new RightClick_AutoActivateAction(sender, e).Execute();
        }

        private void ultraGridContainerObjects_AfterRowActivate(object sender, EventArgs e)
        {
            // The browser selection is cleared first, and then only the permissions tab is
            // refreshed rather than the whole tab set.
            new Security_ClearBrowserSelectionAction().Execute();
            RefreshPermissionsListOnly();
        }

        private void ultraGridContainerObjects_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            //Toolbar action
            new Security_ConfigureContainerObjectsToolbarsAction().Execute();
        }

        private void RefreshPermissionsListOnly()
        {
            new Security_RefreshTabAction(SecurityTabRefresh.Permissions).Execute();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // The key is the tool key set in the designer. Keys that match no case, such as the
            // popup menus "ActiveTemplates", "New", "View" and "AdContainerContextMenu", do
            // nothing here.
            var id = string.Empty;
            id = e.Tool.Key;
            switch (id)
            {
                //Toolbar items
                case "DelegateControl":
                    // Most cases pass only the single object returned by GetADObject and run no
                    // refresh afterwards.
                    new Security_ATDelegateControlAction(GetADObject()).Execute();
                    break;

                case "ManageDelegatedTemplates":
                    new Security_ManagedDelegatedTemplatesAction(GetADObject()).Execute();
                    break;

                case "RepairAllBrokenTemplates":
                    new Security_RepairAllBrokenTemplatesAction(GetADObject()).Execute();
                    break;

                case "CreateTemplate":
                    new Security_CreateActiveTemplateAction().Execute();
                    break;

                case "ReportActiveTemplatesDelegatedPermissions":
                    new Security_ReportATDelegatedPermissionsAction(GetADObject()).Execute();
                    break;

                case "SetToDefaultPermissions":
                    new Security_SetToDefaultPermissionsAction(GetADObject()).Execute();
                    break;

                case "Move":
                    // The move is followed by a default refresh so the grid shows the object's new
                    // place.
                    new Security_MoveAction(GetADObject()).Execute();
                    new Security_RefreshAction().Execute();
                    break;

                case "Find":
                    new Security_FindAction(GetADObject()).Execute();
                    break;

                case "FindPermissions":
                    new Security_FindPermissionsAction(GetADObject()).Execute();
                    break;

                case "AddToGroup":
                    new Security_AddToGroupAction(GetADObject()).Execute();
                    break;

                case "ResetPassword":
                    new Security_ResetPasswordAction(GetADObject()).Execute();
                    break;

                case "DisableComputer":
                case "EnableComputer":
                case "DisableUser":
                case "EnableUser":
                    // All four enable and disable keys reach one action, which is given only the
                    // object and not the key that was clicked.
                    new Security_EnableObjectAction(GetADObject()).Execute();
                    new Security_RefreshAction().Execute();
                    break;

                case "Manage":
                    new Security_ManageAction(GetADObject()).Execute();
                    break;

                case "ResetComputer":
                    new Security_ResetComputerAction(GetADObject()).Execute();
                    break;

                case "ReplicateNow":
                    new Security_ReplicateNowAction(GetADObject()).Execute();
                    break;

                case "Computer":
                case "Contact":
                case "OrganizationalUnit":
                case "Group":
                case "Printer":
                case "SharedFolder":
                case "User":
                case "UserCopyFrom":
                    // The clicked key is passed on so that the one action knows which kind of
                    // object to create, and "UserCopyFrom" is passed through unchanged.
                    new Security_NewObjectAction(GetADObject(), e.Tool.Key).Execute();
                    new Security_RefreshAction().Execute();
                    break;
                case "AllUsers":
                    new Security_ViewUsersAction(GetADObject()).Execute();
                    break;
                case "AllGroups":
                    new Security_ViewGroupsAction(GetADObject()).Execute();
                    break;
                case "AllOrganizationalUnits":
                    new Security_ViewOUsAction(GetADObject()).Execute();
                    break;
                case "AllComputers":
                    new Security_ViewComputersAction(GetADObject()).Execute();
                    break;

                case "Delete":
                    // The delete gets the whole selected list. The refresh that follows targets
                    // the parent container of the object selected at that moment, with two extra
                    // flags set to true.
                    new Security_DeleteAction(GetADObjectsList()).Execute();                    
                    // GetParentPath is called only after the delete has run. If no row is selected
                    // by then, a null path is passed.
                    new Security_RefreshAction(GetParentPath(), true, true).Execute();
                    break;

                case "Refresh":
                    new Security_RefreshAction().Execute();
                    break;

                case "Properties":
                    // Like Delete, Properties receives every selected object, not only the active
                    // row.
                    new Security_PropertiesAction(GetADObjectsList()).Execute();
                    break;
            }
        }
    }
}
