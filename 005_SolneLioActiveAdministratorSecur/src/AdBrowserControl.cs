/*
 * Shows a directory tree in an UltraTree and turns tree and context-menu events into action
 * objects, each created and run at once with Execute. The constructor takes the FrameworkManager
 * and NavigationManager singletons, registers this control, sets up the tree and its icon draw
 * filter, and outside design mode subscribes to the navigation goto-container event. A selection
 * switches to the permissions tab, clears and refreshes it and reconfigures the toolbars, while a
 * menu click is dispatched on the tool key. The _labelEditInProgress flag links the Rename tool,
 * AfterSelect and AfterLabelEdit. The first time the tree becomes visible while empty, it loads
 * the domain controllers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Resources;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;

using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Security;


namespace SolneLio.Active_Administrator.Security.UI
{
	/// <summary>
    /// This control is docked in the left panel of security's Ad Browser. 
    /// </summary>
	public class AdBrowserControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Singleton used to register this control, set up the tree and switch tabs.
        /// </summary>
        private FrameworkManager _frameworkManager;
		private NavigationManager _navigationManager;
		/// <summary>
		/// Assigned as the tree's DrawFilter in the constructor and kept for the control's
		/// lifetime.
		/// </summary>
		private TreeView_CustomIconDrawFilter _customizedIconDrawFilter;
		
		/// <summary>
        /// Indicate if the in-cell editor of the tree node is open or not. To be used in toolbar TOOLBAR_CLICK
        /// to determine if the editor is open or not. If the in-cell editor of the tree node is open, the node
        /// will get focus or not to prevent a forced validation from occuring. 
        /// </summary>
		private Boolean _labelEditInProgress;    
		
		/// <summary>
        /// This is the handler to listen to goto browser events from global search results and search results tab.
        /// </summary>
		private NavigationManager.GotoContainerEventHandler _gotoContainerHandler;
		
		/// <summary>
		/// Four dock areas bound to ultraToolbarsManager1, each given a zero width or height in
		/// InitializeComponent.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AdBrowserControl_Toolbars_Dock_Area_Left;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AdBrowserControl_Toolbars_Dock_Area_Right;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AdBrowserControl_Toolbars_Dock_Area_Top;
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _AdBrowserControl_Toolbars_Dock_Area_Bottom;

		/// <summary>
		/// Container that owns ultraToolbarsManager1; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Internal, so code elsewhere in the assembly can reach the tree and the tool manager
        /// directly.
        /// </summary>
        internal Infragistics.Win.UltraWinTree.UltraTree treeViewMain;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        /// <summary>
        /// Constructor for the ADBrowserControl.
        /// </summary>
        public AdBrowserControl()
        {
            // Must run first, because it creates treeViewMain, which the lines below use.
            InitializeComponent();
            _frameworkManager = FrameworkManager.Instance;
            _navigationManager = NavigationManager.Instance;

			// Register the control with the FrameworkManager so it can easily be referenced from other classes
			if (_frameworkManager != null)
			{
				_frameworkManager.RegisterControl("SECURITY_AD_BROWSER", this);
				
				// Initialize the tree view
				_frameworkManager.InitializeTreeView(treeViewMain, _frameworkManager.ActiveDirectoryImageList, SelectType.None);
			}

            // Register for framework events			
			_customizedIconDrawFilter = new TreeView_CustomIconDrawFilter();
			this.treeViewMain.DrawFilter = _customizedIconDrawFilter;

			// When hosted by the designer no handler is attached, so the navigation singleton
			// never calls into this instance.
			if (!_frameworkManager.IsDesignMode())
			{
				RegisterEventHandlers(); 
			}
        }

		private void RegisterEventHandlers()
		{
			// The delegate is kept in a field; while it is subscribed, the event on the navigation
			// singleton holds a reference to this control.
			_gotoContainerHandler = new SolneLio.Active_Administrator.Common.NavigationManager.GotoContainerEventHandler(this.OnGotoContainer);
			_navigationManager.gotoContainerEvent += _gotoContainerHandler;
		}

		
		private void treeViewMain_BeforeExpand(object sender, Infragistics.Win.UltraWinTree.CancelableNodeEventArgs e)
		{
			// The node about to expand is handed to the action before it opens.
			new Security_ExpandTreeNodeAction(e.TreeNode).Execute();
		}

		private void treeViewMain_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Runs on every mouse press in the tree, with the raw sender and mouse arguments
			// passed through unchanged.
			new Common.RightClick_AutoSelectAction(sender, e).Execute();
		}

		private void treeViewMain_AfterSelect(object sender, Infragistics.Win.UltraWinTree.SelectEventArgs e)
		{
			// Skipped when the selection is empty or the rename editor is open, so selection
			// changes during an in-place edit neither switch tabs nor refresh.
			if (e.NewSelections.Count > 0 && !_labelEditInProgress)   // if there are any nodes selected in the tree view and inline edit of nodes is not open
			{
				// Open the Permissions tab
				_frameworkManager.ChangeTab("NATIVE_PERMISSIONS_TAB");

				// Clear the Permissions tab
				new Security_ClearTabAction().Execute();
				
				// IsSelectedNodeExpanded reads only the first selected node, so with several nodes
				// selected the first one decides between Always and IfExpanding.
				if (!IsSelectedNodeExpanded())   
				{	
					// Refresh the Permissions tab
					new Security_RefreshTabAction(SecurityTabRefresh.Always).Execute();
				}
				else
				{
					// Refresh the Permissions tab if in the selected node the state is changed from collapsed to expanded
					new Security_RefreshTabAction(SecurityTabRefresh.IfExpanding).Execute();
				}

				// Configure the toolbars
				new Security_ConfigureBrowserToolbarsAction(GetADObjectsList()).Execute();
			}
		}
		
		private void treeViewMain_AfterLabelEdit(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
		{	
			// Rename the object in the tree
			new Security_RenameAction(GetADObject(), e.TreeNode).Execute();

			// Set selection back to the node that was renamed
			new Security_SelectActiveBrowserNodeAction().Execute();
			// Cleared only after the rename and reselection actions have run, so any AfterSelect
			// raised while they run is still skipped by the flag check.
			_labelEditInProgress = false;

			// The edited node is refreshed last, after the rename and the reselection.
			new Security_RefreshAction(e.TreeNode).Execute();
		}
		
		private void OnGotoContainer(object sender, ADObjectList_EventArgs args)
		{
			new Security_ShowActiveDirectoryObjectAction(args).Execute();
		}
		
		private ADObject GetADObject()
		{
			// Single-object form used by most toolbar cases; Delete, Properties and toolbar
			// configuration use the list form below.
			return Common.UI.ControlExtensions.ADObjectTagExtraction.ExtractSelectedADObject(treeViewMain);
		}

		private ADObjectList GetADObjectsList()
		{
			return Common.UI.ControlExtensions.ADObjectTagExtraction.ExtractSelectedADObjectList(treeViewMain);
		}

		private bool IsSelectedNodeExpanded()
		{
		    // Returns false for an empty selection instead of indexing an empty collection.
		    if (treeViewMain.SelectedNodes.Count > 0)
			{
				return treeViewMain.SelectedNodes[0].Expanded;
			}
			else
			{
				return false;
			}
		}
		
		private UltraTreeNode GetParentNode()
		{
			if (treeViewMain.SelectedNodes.Count > 0)
			{
				// Also null when the first selected node is a root, so callers get null in both
				// cases.
				return treeViewMain.SelectedNodes[0].Parent;
			}
			else
			{
				return null;
			}
		}

		
		private UltraTreeNode GetSelectedNode()
		{
			// Precondition: at least one node must be selected, because unlike the helpers above
			// it does no count check.
			return treeViewMain.SelectedNodes[0];
		}
		
		/// <summary>
		/// The key must match the key given to the tool in InitializeComponent, and an unmatched
		/// key does nothing. Most cases then run Security_SelectActiveBrowserNodeAction.
		/// CreateTemplate, Search, ResetComputer, ReplicateNow, the New items, Delete, Rename and
		/// Refresh do not.
		/// </summary>
		private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
		{
			// process toolbar messages
			switch (e.Tool.Key)
			{
                // Permissions focused tool items
				case "ConnectToDomainController":
					new Security_ConnectToDomainControllerAction().Execute();
                    new Security_SelectActiveBrowserNodeAction().Execute();
					break;
			    case "BackupSecurity":
					new Security_BackupAction().Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "RestoreSecurity":
					new Security_RestoreAction().Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "DelegateControl":
					new Security_ATDelegateControlAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "ManageDelegatedTemplates":
					new Security_ManagedDelegatedTemplatesAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "RepairAllBrokenTemplates":
					new Security_RepairAllBrokenTemplatesAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "CreateTemplate":
					new Security_CreateActiveTemplateAction().Execute();
					break;
				case "ReportActiveTemplatesDelegatedPermissions":
					new Security_ReportATDelegatedPermissionsAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "SetToDefaultPermissions":
			        new Security_SetToDefaultPermissionsAction(GetADObject()).Execute();
			        new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "Move":
					new Security_MoveAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					// After the move and reselection, a refresh with no node argument follows.
					new Security_RefreshAction().Execute();
					break;
				case "Find":
					new Security_FindAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "FindPermissions":
					new Security_FindPermissionsAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "Search":
					new Security_SearchAction(GetADObject()).Execute();
					break;
				case "AddToGroup":
					new Security_AddToGroupAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "ResetPassword":
					new Security_ResetPasswordAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "EnableComputer":
				case "DisableComputer":
				case "EnableUser":
				case "DisableUser":
					// All four enable and disable keys share one action, which receives only the
					// object and not the key. The parent node is refreshed afterwards.
					new Security_EnableObjectAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					new Security_RefreshAction(GetParentNode(), false, true).Execute();
					break;
				case "Manage":
					new Security_ManageAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "ResetComputer":
					new Security_ResetComputerAction(GetADObject()).Execute();
					break;
				case "ReplicateNow":
					new Security_ReplicateNowAction(GetADObject()).Execute();
					break;
                // Both Permissions and Management focused tool items
				case "Computer":
				case "Contact":
				case "OrganizationalUnit":
				case "Group":
				case "Printer":
				case "SharedFolder":
				case "User":
				case "UserCopyFrom":
					// The tool key is passed on, so one action serves all eight New items. The
					// selected node is then refreshed, with its expanded state as the third
					// argument.
					new Security_NewObjectAction(GetADObject(), e.Tool.Key).Execute();
					new Security_RefreshAction(GetSelectedNode(), false, IsSelectedNodeExpanded()).Execute();
					break;
				case "AllUsers":
					new Security_ViewUsersAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "AllGroups":
					new Security_ViewGroupsAction(GetADObject()).Execute();
                    new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "AllOrganizationalUnits":
					new Security_ViewOUsAction(GetADObject()).Execute();
                    new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "AllComputers":
					new Security_ViewComputersAction(GetADObject()).Execute();
                    new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "ObjectClassSummary":
					new Security_ObjectClassSummaryReportAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "ReportDelegatedPermissions":
					new Security_ReportDelegatedPermissionsAction(GetADObject()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
				case "Delete":
					// The parent node is read before the delete runs. The refresh reads the
					// selection again afterwards, so it refreshes the parent of whatever is
					// selected at that point.
					new Security_DeleteAction(GetParentNode(), GetADObjectsList()).Execute();
					new Security_RefreshAction(GetParentNode(), false, true).Execute();
					break;
				case "Rename":
					// Set before BeginEdit so AfterSelect ignores selection changes while editing;
					// AfterLabelEdit clears it again. A selected node is required.
					_labelEditInProgress = true;
					treeViewMain.SelectedNodes[0].BeginEdit();
					break;
				case "Refresh":
					new Security_RefreshAction().Execute();
					break;
				case "Properties":
					new Security_PropertiesAction(GetADObjectsList()).Execute();
					new Security_SelectActiveBrowserNodeAction().Execute();
					break;
			}
		}

		private void treeViewMain_VisibleChanged(object sender, System.EventArgs e)
		{
		    // Loads only while the tree is empty, so once nodes exist later visibility changes do
		    // nothing.
		    if (treeViewMain.Nodes.Count <= 0)
			{
                new Security_LoadDomainControllersAction().Execute();
                // Runs after loading so the tree has nodes to expand; the toolbars are then
                // configured for the resulting selection.
                new Common.UI.CommonUI_AutoExpandTreeNodeAction(this.treeViewMain, this.treeViewMain.ActiveNode).Execute();
				new Security_ConfigureBrowserToolbarsAction(GetADObjectsList()).Execute();
			}
		}	

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit dispose (disposing true); the base class
			// is disposed in both cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ConnectToDomainController = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConnectToDomainController");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_BackupSecurity = new Infragistics.Win.UltraWinToolbars.ButtonTool("BackupSecurity");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_RestoreSecurity = new Infragistics.Win.UltraWinToolbars.ButtonTool("RestoreSecurity");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_DelegateControl = new Infragistics.Win.UltraWinToolbars.ButtonTool("DelegateControl");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ManageDelegatedTemplates = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageDelegatedTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_RepairAllBrokenTemplates = new Infragistics.Win.UltraWinToolbars.ButtonTool("RepairAllBrokenTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_CreateTemplate = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ReportActiveTemplatesDelegatedPermissions = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportActiveTemplatesDelegatedPermissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_SetToDefaultPermissions = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetToDefaultPermissions");
            Infragistics.Win.Appearance _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_SetToDefaultPermissions_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Move = new Infragistics.Win.UltraWinToolbars.ButtonTool("Move");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Find = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Find_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_FindPermissions = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPermissions");
            Infragistics.Win.Appearance _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_FindPermissions_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AddToGroup = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddToGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ResetPassword = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetPassword");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Manage = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ReplicateNow = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReplicateNow");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Computer = new Infragistics.Win.UltraWinToolbars.ButtonTool("Computer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Contact = new Infragistics.Win.UltraWinToolbars.ButtonTool("Contact");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_OrganizationalUnit = new Infragistics.Win.UltraWinToolbars.ButtonTool("OrganizationalUnit");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Group = new Infragistics.Win.UltraWinToolbars.ButtonTool("Group");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Printer = new Infragistics.Win.UltraWinToolbars.ButtonTool("Printer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_SharedFolder = new Infragistics.Win.UltraWinToolbars.ButtonTool("SharedFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_User = new Infragistics.Win.UltraWinToolbars.ButtonTool("User");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_UserCopyFrom = new Infragistics.Win.UltraWinToolbars.ButtonTool("UserCopyFrom");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllUsers = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllUsers");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllGroups = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllOrganizationalUnits = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllOrganizationalUnits");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllComputers = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllComputers");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ObjectClassSummary = new Infragistics.Win.UltraWinToolbars.ButtonTool("ObjectClassSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ReportDelegatedPermissions = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportDelegatedPermissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Delete = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.Appearance _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Delete_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Rename = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rename");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Refresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Refresh_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Properties = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.Appearance _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Properties_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActiveTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_DelegateControl = new Infragistics.Win.UltraWinToolbars.ButtonTool("DelegateControl");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_ManageDelegatedTemplates = new Infragistics.Win.UltraWinToolbars.ButtonTool("ManageDelegatedTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_RepairAllBrokenTemplates = new Infragistics.Win.UltraWinToolbars.ButtonTool("RepairAllBrokenTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_CreateTemplate = new Infragistics.Win.UltraWinToolbars.ButtonTool("CreateTemplate");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_ReportActiveTemplatesDelegatedPermissions = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportActiveTemplatesDelegatedPermissions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("New");
            Infragistics.Win.Appearance _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_Computer = new Infragistics.Win.UltraWinToolbars.ButtonTool("Computer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_Contact = new Infragistics.Win.UltraWinToolbars.ButtonTool("Contact");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_Group = new Infragistics.Win.UltraWinToolbars.ButtonTool("Group");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_OrganizationalUnit = new Infragistics.Win.UltraWinToolbars.ButtonTool("OrganizationalUnit");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_Printer = new Infragistics.Win.UltraWinToolbars.ButtonTool("Printer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_SharedFolder = new Infragistics.Win.UltraWinToolbars.ButtonTool("SharedFolder");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_User = new Infragistics.Win.UltraWinToolbars.ButtonTool("User");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_UserCopyFrom = new Infragistics.Win.UltraWinToolbars.ButtonTool("UserCopyFrom");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.Appearance _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View_Tools_AllUsers = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllUsers");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View_Tools_AllGroups = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllGroups");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View_Tools_AllOrganizationalUnits = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllOrganizationalUnits");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View_Tools_AllComputers = new Infragistics.Win.UltraWinToolbars.ButtonTool("AllComputers");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports_Tools_ObjectClassSummary = new Infragistics.Win.UltraWinToolbars.ButtonTool("ObjectClassSummary");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports_Tools_ReportDelegatedPermissions = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportDelegatedPermissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports_Tools_ReportActiveTemplatesDelegatedPermissions = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReportActiveTemplatesDelegatedPermissions");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("AdBrowserContextMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ConnectToDomainController1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConnectToDomainController");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_BackupSecurity1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("BackupSecurity");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_RestoreSecurity1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RestoreSecurity");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActiveTemplates");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_SetToDefaultPermissions = new Infragistics.Win.UltraWinToolbars.ButtonTool("SetToDefaultPermissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_Move = new Infragistics.Win.UltraWinToolbars.ButtonTool("Move");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_Find = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_FindPermissions = new Infragistics.Win.UltraWinToolbars.ButtonTool("FindPermissions");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_Search = new Infragistics.Win.UltraWinToolbars.ButtonTool("Search");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_AddToGroup = new Infragistics.Win.UltraWinToolbars.ButtonTool("AddToGroup");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_ResetPassword = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetPassword");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_EnableComputer = new Infragistics.Win.UltraWinToolbars.ButtonTool("EnableComputer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_DisableComputer = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableComputer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_EnableUser = new Infragistics.Win.UltraWinToolbars.ButtonTool("EnableUser");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_DisableUser = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableUser");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_Manage = new Infragistics.Win.UltraWinToolbars.ButtonTool("Manage");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_ResetComputer = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetComputer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_ReplicateNow = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReplicateNow");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("New");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("View");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reports");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Delete1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Rename1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Rename");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Refresh1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Properties1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Properties");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Search = new Infragistics.Win.UltraWinToolbars.ButtonTool("Search");
            Infragistics.Win.Appearance _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Search_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_EnableComputer1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EnableComputer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_DisableComputer1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableComputer");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_EnableUser1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EnableUser");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_DisableUser1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DisableUser");
            Infragistics.Win.UltraWinToolbars.ButtonTool _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ResetComputer1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetComputer");
            this.treeViewMain = new Infragistics.Win.UltraWinTree.UltraTree();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._AdBrowserControl_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AdBrowserControl_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AdBrowserControl_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.treeViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // treeViewMain
            // 
            this.ultraToolbarsManager1.SetContextMenuUltra(this.treeViewMain, "AdBrowserContextMenu");
            this.treeViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewMain.Location = new System.Drawing.Point(0, 0);
            this.treeViewMain.Name = "treeViewMain";
            this.treeViewMain.Size = new System.Drawing.Size(265, 438);
            this.treeViewMain.TabIndex = 3;
            this.treeViewMain.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.treeViewMain_AfterSelect);
            this.treeViewMain.AfterLabelEdit += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treeViewMain_AfterLabelEdit);
            this.treeViewMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewMain_MouseDown);
            this.treeViewMain.BeforeExpand += new Infragistics.Win.UltraWinTree.BeforeNodeChangedEventHandler(this.treeViewMain_BeforeExpand);
            this.treeViewMain.VisibleChanged += new System.EventHandler(this.treeViewMain_VisibleChanged);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ConnectToDomainController.SharedProps.Caption = "Connect to Domain Controller ...";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_BackupSecurity.SharedProps.Caption = "Backup Security ...";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_RestoreSecurity.SharedProps.Caption = "Restore Security ...";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_DelegateControl.SharedProps.Caption = "Delegate Control ...";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ManageDelegatedTemplates.SharedProps.Caption = "Manage Delegated Templates";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_RepairAllBrokenTemplates.SharedProps.Caption = "Repair All Broken Templates";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_CreateTemplate.SharedProps.Caption = "Create Template ...";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ReportActiveTemplatesDelegatedPermissions.SharedProps.Caption = "Report Active Templates Delegated Permissions";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_SetToDefaultPermissions_Appearance.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.key1_preferences;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_SetToDefaultPermissions.SharedProps.AppearancesSmall.Appearance = _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_SetToDefaultPermissions_Appearance;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_SetToDefaultPermissions.SharedProps.Caption = "Set to Default Permissions ...";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Move.SharedProps.Caption = "Move";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Find_Appearance.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.view;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Find.SharedProps.AppearancesSmall.Appearance = _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Find_Appearance;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Find.SharedProps.Caption = "Find";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_FindPermissions_Appearance.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.lock_view2;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_FindPermissions.SharedProps.AppearancesSmall.Appearance = _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_FindPermissions_Appearance;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_FindPermissions.SharedProps.Caption = "Find Permissions";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AddToGroup.SharedProps.Caption = "Add to Group ...";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ResetPassword.SharedProps.Caption = "Reset Password ...";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Manage.SharedProps.Caption = "Manage";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ReplicateNow.SharedProps.Caption = "Replicate Now";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Computer.SharedProps.Caption = "Computer";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Contact.SharedProps.Caption = "Contact";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_OrganizationalUnit.SharedProps.Caption = "Organizational Unit";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Group.SharedProps.Caption = "Group";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Printer.SharedProps.Caption = "Printer";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_SharedFolder.SharedProps.Caption = "Shared Folder";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_User.SharedProps.Caption = "User";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_UserCopyFrom.SharedProps.Caption = "User (Copy From...)";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllUsers.SharedProps.Caption = "All Users";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllGroups.SharedProps.Caption = "All Groups";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllOrganizationalUnits.SharedProps.Caption = "All Organizational Units";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllComputers.SharedProps.Caption = "All Computers";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ObjectClassSummary.SharedProps.Caption = "Object Class Summary";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ReportDelegatedPermissions.SharedProps.Caption = "Report Delegated Permissions";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Delete_Appearance.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.data_delete;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Delete.SharedProps.AppearancesSmall.Appearance = _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Delete_Appearance;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Delete.SharedProps.Caption = "Delete";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Rename.SharedProps.Caption = "Rename";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Refresh_Appearance.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.refresh1;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Refresh.SharedProps.AppearancesSmall.Appearance = _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Refresh_Appearance;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Refresh.SharedProps.Caption = "Refresh";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Properties_Appearance.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.window_information1;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Properties.SharedProps.AppearancesSmall.Appearance = _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Properties_Appearance;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Properties.SharedProps.Caption = "Properties";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates.SharedProps.Caption = "Active Templates";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_CreateTemplate.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_ReportActiveTemplatesDelegatedPermissions.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_DelegateControl,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_ManageDelegatedTemplates,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_RepairAllBrokenTemplates,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_CreateTemplate,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_ReportActiveTemplatesDelegatedPermissions});
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Appearance.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.data_add;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New.SharedProps.AppearancesSmall.Appearance = _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Appearance;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New.SharedProps.Caption = "New";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_Computer,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_Contact,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_Group,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_OrganizationalUnit,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_Printer,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_SharedFolder,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_User,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New_Tools_UserCopyFrom});
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View_Appearance.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.data_find;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View.SharedProps.AppearancesSmall.Appearance = _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View_Appearance;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View.SharedProps.Caption = "View";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View_Tools_AllUsers,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View_Tools_AllGroups,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View_Tools_AllOrganizationalUnits,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View_Tools_AllComputers});
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports.SharedProps.Caption = "Reports";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports_Tools_ObjectClassSummary,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports_Tools_ReportDelegatedPermissions,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports_Tools_ReportActiveTemplatesDelegatedPermissions});
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu.SharedProps.Caption = "AdBrowserContextMenu";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_BackupSecurity1.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates1.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_SetToDefaultPermissions.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_Move.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_AddToGroup.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_Manage.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New1.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View1.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports1.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Delete1.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Properties1.InstanceProps.IsFirstInGroup = true;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ConnectToDomainController1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_BackupSecurity1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_RestoreSecurity1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_SetToDefaultPermissions,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_Move,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_Find,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_FindPermissions,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_Search,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_AddToGroup,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_ResetPassword,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_EnableComputer,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_DisableComputer,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_EnableUser,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_DisableUser,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_Manage,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_ResetComputer,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates_Tools_ReplicateNow,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Delete1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Rename1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Refresh1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Properties1});
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Search_Appearance.Image = global::SolneLio.Active_Administrator.Security.UI.Properties.Resources.find;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Search.SharedProps.AppearancesSmall.Appearance = _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Search_Appearance;
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Search.SharedProps.Caption = "Search ...";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_EnableComputer1.SharedProps.Caption = "Enable Computer";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_DisableComputer1.SharedProps.Caption = "Disable Computer";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_EnableUser1.SharedProps.Caption = "Enable User";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_DisableUser1.SharedProps.Caption = "Disable User";
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ResetComputer1.SharedProps.Caption = "Reset Computer";
            this.ultraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ConnectToDomainController,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_BackupSecurity,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_RestoreSecurity,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_DelegateControl,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ManageDelegatedTemplates,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_RepairAllBrokenTemplates,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_CreateTemplate,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ReportActiveTemplatesDelegatedPermissions,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_SetToDefaultPermissions,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Move,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Find,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_FindPermissions,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AddToGroup,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ResetPassword,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Manage,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ReplicateNow,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Computer,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Contact,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_OrganizationalUnit,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Group,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Printer,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_SharedFolder,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_User,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_UserCopyFrom,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllUsers,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllGroups,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllOrganizationalUnits,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_AllComputers,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ObjectClassSummary,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ReportDelegatedPermissions,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Delete,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Rename,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Refresh,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Properties,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ActiveTemplates,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_New,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_View,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Reports,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_Search,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_EnableComputer1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_DisableComputer1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_EnableUser1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_DisableUser1,
            _AdBrowserControl_Toolbars_Dock_Area_Left_Toolbar_Contextmenu_Tools_ResetComputer1});
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this._AdBrowserControl_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AdBrowserControl_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._AdBrowserControl_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._AdBrowserControl_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AdBrowserControl_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._AdBrowserControl_Toolbars_Dock_Area_Left.Name = "_AdBrowserControl_Toolbars_Dock_Area_Left";
            this._AdBrowserControl_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 438);
            this._AdBrowserControl_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _AdBrowserControl_Toolbars_Dock_Area_Right
            // 
            this._AdBrowserControl_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AdBrowserControl_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._AdBrowserControl_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._AdBrowserControl_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AdBrowserControl_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(265, 0);
            this._AdBrowserControl_Toolbars_Dock_Area_Right.Name = "_AdBrowserControl_Toolbars_Dock_Area_Right";
            this._AdBrowserControl_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 438);
            this._AdBrowserControl_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _AdBrowserControl_Toolbars_Dock_Area_Top
            // 
            this._AdBrowserControl_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AdBrowserControl_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._AdBrowserControl_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._AdBrowserControl_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AdBrowserControl_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._AdBrowserControl_Toolbars_Dock_Area_Top.Name = "_AdBrowserControl_Toolbars_Dock_Area_Top";
            this._AdBrowserControl_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(265, 0);
            this._AdBrowserControl_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _AdBrowserControl_Toolbars_Dock_Area_Bottom
            // 
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 438);
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.Name = "_AdBrowserControl_Toolbars_Dock_Area_Bottom";
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(265, 0);
            this._AdBrowserControl_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // AdBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeViewMain);
            this.Controls.Add(this._AdBrowserControl_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._AdBrowserControl_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._AdBrowserControl_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._AdBrowserControl_Toolbars_Dock_Area_Bottom);
            this.Name = "AdBrowserControl";
            this.Size = new System.Drawing.Size(265, 438);
            ((System.ComponentModel.ISupportInitialize)(this.treeViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
