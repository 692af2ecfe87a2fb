/*
 * Provides the security view's user actions, built on one base class that looks up the registered
 * tree, grids, owner box and template grid and reads the active node or row tags to learn what the
 * user picked. Derived actions change Active Directory directly through DirectoryEntry, open
 * dialogs, or set toolbar tool visibility and enabled state. Some chain others in a fixed order;
 * loading container objects runs the child load, then the domain controller load, then toolbar
 * configuration. Saved domain controllers and tab keys go into application settings and are
 * written at once. Most failures end in a message box instead of being rethrown.
 */
using System;
using System.Collections.Generic;
using SolneLio.Active_Administrator.Common;
using System.DirectoryServices.ActiveDirectory;
using SolneLio.ActiveAdministrator.AAHelper;
using System.DirectoryServices;
using System.Windows.Forms;
using Microsoft.SqlServer.MessageBox;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using System.Collections.Specialized;

namespace SolneLio.Active_Administrator.Security.UI
{
  /// <summary>
  /// Base for security actions: each instance fetches the singleton manager and all registered
  /// controls in its constructor, so helpers below can read the current UI selection without
  /// arguments.
  /// </summary>
  public class SecurityAction : SolneLio.Active_Administrator.Common.TestEnabledAction
  {
    protected SecurityManager _securityManager;
    protected AdBrowserControl _adBrowser;
    protected SecuritySummaryControl _summaryControl;
    protected ContainerObjectsControl _containerObjectsControl;
    protected SecurityPermissionsControl _securityPermisssionsControl;
    protected ObjectPermissionsControl _objectPermissionsControl;
    protected ActiveTemplatesControl _activeTemplatesControl;

    public SecurityAction()
      : base()
    {
      _securityManager = SecurityManager.Instance;
      // Controls are found by string key; a control of a different type registered under a key
      // makes its explicit cast throw here, during construction.
      _adBrowser = ((AdBrowserControl)_frameworkManager.GetRegisteredControl("SECURITY_AD_BROWSER"));
      _summaryControl = (SecuritySummaryControl)_frameworkManager.GetRegisteredControl("SECURITY_SUMMARY");
      _containerObjectsControl = (ContainerObjectsControl)_frameworkManager.GetRegisteredControl("SECURITY_CONTAINER_OBJECTS");
      _securityPermisssionsControl = (SecurityPermissionsControl)_frameworkManager.GetRegisteredControl("SECURITY_PERMISSIONS");
      _objectPermissionsControl = (ObjectPermissionsControl)_frameworkManager.GetRegisteredControl("OBJECT_PERMISSIONS");
      _activeTemplatesControl = (ActiveTemplatesControl)_frameworkManager.GetRegisteredControl("ACTIVE_TEMPLATE_PERMISSIONS");
    }

    /// <summary>
    /// Stores the controller names and saves settings right away, then returns the collection read
    /// back from settings rather than the argument.
    /// </summary>
    protected StringCollection SaveSecurityDCs(DomainControllerList dcList)
    {
      Properties.Settings.Default.SecurityDCs = dcList.Names;
      Properties.Settings.Default.Save();

      return Properties.Settings.Default.SecurityDCs;
    }

    /// <summary>
    /// Saving immediately lets the selected tab key persist across sessions; LoadSecuritySavedTab
    /// returns whatever was last stored.
    /// </summary>
    public void SaveSecuritySavedTab(string tabKey)
    {
      Properties.Settings.Default.SecurityTabKey = tabKey;
      Properties.Settings.Default.Save();
    }

    public string LoadSecuritySavedTab()
    {
      return Properties.Settings.Default.SecurityTabKey;
    }

    public void SaveSecurityObjPermissionsSavedTab(string tabKey)
    {
      Properties.Settings.Default.SecurityObjPermissionsTabKey = tabKey;
      Properties.Settings.Default.Save();
    }

    public string LoadSecurityObjPermissionsSavedTab()
    {
      return Properties.Settings.Default.SecurityObjPermissionsTabKey;
    }

    /// <summary>
    /// Setting ActiveNode to null first makes the assignment to node a real change even when node
    /// was already active.
    /// </summary>
    protected void SelectBrowserNode(UltraTreeNode node)
    {
      _adBrowser.treeViewMain.ActiveNode = null;
      _adBrowser.treeViewMain.ActiveNode = node;
      node.Selected = true;
    }

    protected UltraTreeNode GetParentOfActiveTreeNode()
    {
      UltraTreeNode node = _adBrowser.treeViewMain.ActiveNode;
      if (node == null)
        return null;

      return node.Parent;
    }

    /// <summary>
    /// Returns null when nothing is active or the node's tag is not an ADObject.
    /// </summary>
    protected ADObject GetActiveADObject()
    {
      UltraTreeNode node = _adBrowser.treeViewMain.ActiveNode;
      if (node == null)
        return null;

      return node.Tag as ADObject;
    }

    protected string GetCurrentContainerPath()
    {
      return _summaryControl.ultraLabelPath.Text;
    }

    /// <summary>
    /// True only when the active node's tag is a TagObjectHelper whose wrapped object is a
    /// DomainController; any other tag gives false.
    /// </summary>
    protected bool SelectedObjectIsDomainController()
    {
      UltraTreeNode node = _adBrowser.treeViewMain.ActiveNode;
      if (node != null && node.Tag is TagObjectHelper)
      {
        TagObjectHelper obj = (TagObjectHelper)node.Tag;
        if (obj.WrappedObject is DomainController)
          return true;
      }

      return false;
    }

    protected DomainController GetSelectedDomainController()
    {
      UltraTreeNode node = _adBrowser.treeViewMain.ActiveNode;
      if (node != null && node.Tag is TagObjectHelper)
      {
        TagObjectHelper obj = (TagObjectHelper)node.Tag;
        return obj.WrappedObject as DomainController;
      }

      return null;
    }

    /// <summary>
    /// Reads the permission held in the tag of the permissions grid's active row; null when no row
    /// is active or the tag is another type.
    /// </summary>
    protected CWADPermissions.CWPerm GetSelectedNativePermission()
    {
      UltraGridRow row = _securityPermisssionsControl.ultraGridPermissions.ActiveRow;
      if (row == null)
        return null;

      return row.Tag as CWADPermissions.CWPerm;
    }

    protected CWADPermissions.CWActiveTemplatePerm GetSelectedATPermission()
    {
      UltraGridRow row = _activeTemplatesControl.ultraGridActiveTemplatesPermissions.ActiveRow;
      if (row == null)
        return null;

      return row.Tag as CWADPermissions.CWActiveTemplatePerm;
    }

    /// <summary>
    /// Returns the ADObject tagged on the container grid's active row, ignoring the tree.
    /// </summary>
    protected ADObject GetActiveContainerObject()
    {
      UltraGridRow row = _containerObjectsControl.ultraGridContainerObjects.ActiveRow;
      if (row == null)
        return null;

      return row.Tag as ADObject;
    }

    /// <summary>
    /// The container grid's active row wins over the tree node; if a row is active but its tag is
    /// not an ADObject, null is returned without falling back to the tree.
    /// </summary>
    protected ADObject GetCurrentADObject()
    {
      UltraGridRow row = _containerObjectsControl.ultraGridContainerObjects.ActiveRow;
      if (row != null)
        return row.Tag as ADObject;

      UltraTreeNode node = _adBrowser.treeViewMain.ActiveNode;
      if (node != null)
        return node.Tag as ADObject;

      return null;
    }

    /// <summary>
    /// Returns null as soon as any selected row lacks an ADObject tag, discarding objects already
    /// gathered; an empty selection yields an empty list.
    /// </summary>
    protected ADObjectList GetADObjectsList()
    {
      ADObjectList list = new ADObjectList();
      foreach (UltraGridRow row in _containerObjectsControl.ultraGridContainerObjects.Selected.Rows)
      {
        ADObject obj = row.Tag as ADObject;

        if (obj == null)
          return null;

        list.Add(obj);
      }

      return list;
    }

    /// <summary>
    /// Same lookup as GetSelectedATPermission on the active templates grid.
    /// </summary>
    protected CWADPermissions.CWActiveTemplatePerm GetActiveATPermission()
    {
      UltraGridRow row = _activeTemplatesControl.ultraGridActiveTemplatesPermissions.ActiveRow;
      if (row != null)
        return row.Tag as CWADPermissions.CWActiveTemplatePerm;

      return null;
    }

    private Ace GetActiveAce()
    {
      UltraGridRow row = _securityPermisssionsControl.ultraGridPermissions.ActiveRow;
      if (row == null)
        return null;

      return row.Tag as Ace;
    }

    protected Selected GetListOfSelectedAces()
    {
      return _securityPermisssionsControl.ultraGridPermissions.Selected;
    }

    protected void ClearBrowser()
    {
      _adBrowser.treeViewMain.Nodes.Clear();
      _adBrowser.treeViewMain.Refresh();
    }

    protected void ClearContainerObjects()
    {
      _containerObjectsControl.ultraDataSourceContainerObjects.Rows.Clear();
      _containerObjectsControl.ultraGridContainerObjects.Refresh();
    }

    protected void ClearOwner()
    {
      _objectPermissionsControl.ultraTextEditorOwner.Text = "";
    }

    protected void ClearNativePermissions()
    {
      _securityPermisssionsControl.ultraDataSourcePermissions.Rows.Clear();
      _securityPermisssionsControl.ultraGridPermissions.Refresh();
    }

    protected void ClearActiveTemplatePermissions()
    {
      _activeTemplatesControl.ultraDataSourceActiveTemplatesPermissions.Rows.Clear();
      _activeTemplatesControl.ultraGridActiveTemplatesPermissions.Refresh();
    }

    /// <summary>
    /// Resets every security panel: tree, container rows, owner text, native permission rows and
    /// template permission rows.
    /// </summary>
    protected void ClearSecurity()
    {
      ClearBrowser();
      ClearContainerObjects();
      ClearOwner();
      ClearNativePermissions();
      ClearActiveTemplatePermissions();
    }

    protected List<string> GetDCPartitions(string DCName)
    {
      string rootDSE = String.Format("LDAP://{0}/RootDSE", DCName);

      DirectoryEntry dse = new DirectoryEntry(rootDSE);

      List<string> NamingContexts = new List<string>();

      foreach (object Context in dse.Properties["namingContexts"])
      {
        NamingContexts.Add(Context.ToString());
      }

      return NamingContexts;
    }
  }

  /// <summary>
  /// Dialog actions; Execute(string) ignores strPath and just runs the base Execute.
  /// </summary>
  public class Security_DialogAction : SecurityAction
  {
    public virtual void Execute(string strPath)
    {
      base.Execute();
    }

    /// <summary>
    /// Each view dialog is opened on path and the returned string is the path the user chose to go
    /// to.
    /// </summary>
    protected string ShowViewComputersDialog(string path)
    {
      CWViewAllDlg view = new CWViewAllDlg();
      view.ViewAllComputers(path);

      return view.GetGotoPath();
    }

    protected string ShowViewUsersDialog(string path)
    {
      CWViewAllDlg view = new CWViewAllDlg();
      view.ViewAllUsers(path);

      return view.GetGotoPath();
    }

    protected string ShowViewOUsDialog(string path)
    {
      CWViewAllDlg view = new CWViewAllDlg();
      view.ViewAllOUs(path);

      return view.GetGotoPath();
    }

    protected string ShowViewGroupsDialog(string path)
    {
      CWViewAllDlg view = new CWViewAllDlg();
      view.ViewAllGroups(path);

      return view.GetGotoPath();
    }

    /// <summary>
    /// Passes the Path of each object with the window handle converted to int, so the property
    /// sheet opens against this window.
    /// </summary>
    protected void ShowPropertiesDialog(ADObjectList objectList)
    {
      CADPropertyViewer viewer = new CADPropertyViewer();

      List<string> list = new List<string>();
      foreach (ADObject obj in objectList)
      {
        list.Add(obj.Path);
      }

      viewer.ViewPropertySheet(this._handle.ToInt32(), list, "");
    }
  }

  /// <summary>
  /// Toggles the ACCOUNTDISABLE bit (0x2) of userAccountControl on the given object.
  /// </summary>
  public class Security_EnableObjectAction : SecurityAction
  {
    private ADObject _adObject;

    public Security_EnableObjectAction(ADObject adObject)
    {
      _adObject = adObject;
    }

    public override void Execute()
    {
      if (_adObject == null)
        return;

      try
      {
        DirectoryEntry Entry = new DirectoryEntry(_adObject.Path);
        // The attribute value is cast straight to int; if it is absent the cast fails and the
        // catch below shows the message.
        int flags = (int)Entry.Properties["userAccountControl"].Value;

        // Example: flags 514 (0x202) has bit 0x2 set, so it is disabled and enabling writes 514 &
        // ~2 = 512.
        if ((flags & 0X2) != 0)    // Disabled, so enable
        {
          Entry.Properties["userAccountControl"].Value = flags & ~0X2;
          Entry.CommitChanges();
          MessageBox.Show("Account " + _adObject.LeafName + " has been enabled.",
                               _adObject.LeafName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        else    // Enabled, so disable
        {
          // Only disabling asks for confirmation; enabling happens without a prompt.
          if (MessageBox.Show("Are you sure you want to disable this account?", _adObject.LeafName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            Entry.Properties["userAccountControl"].Value = flags | 0X2;
            Entry.CommitChanges();
            MessageBox.Show("Account " + _adObject.LeafName + " has been disabled.",
                                 _adObject.LeafName, MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
        }
      }
      catch (System.Exception ex)
      {
        // Binding, attribute and commit failures all end here with only the exception text shown.
        MessageBox.Show(ex.Message);
      }
    }
  }

  /// <summary>
  /// Resets a computer account's password through the ADSI SetPassword method.
  /// </summary>
  public class Security_ResetComputerAction : SecurityAction
  {
    private ADObject _adObject;

    public Security_ResetComputerAction(ADObject adObject)
    {
      _adObject = adObject;
    }

    public override void Execute()
    {
      if (_adObject == null)
        return;

      try
      {
        DirectoryEntry Entry = new DirectoryEntry(_adObject.Path);
        // The new password is the object's leaf name with "$" appended, e.g. leaf name "PC01"
        // gives "PC01$".
        string strPassword = _adObject.LeafName + "$";

        Entry.Invoke("SetPassword", new object[] { strPassword });
        Entry.CommitChanges();

        MessageBox.Show("The computer password for " + _adObject.LeafName + " has been reset.",
                             _adObject.LeafName, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      catch (System.Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }
  }

  public class Security_ResetPasswordAction : SecurityAction
  {
    private ADObject _adObject;

    public Security_ResetPasswordAction(ADObject adObject)
    {
      _adObject = adObject;
    }

    /// <summary>
    /// Does nothing for a null object; otherwise the reset is handed to CWSecurity with this
    /// window's handle and the object path.
    /// </summary>
    public override void Execute()
    {
      if (_adObject == null)
        return;

      CWSecurity sec = new CWSecurity();
      sec.UserResetPassword(this._handle.ToInt32(), _adObject.Path);
    }
  }

  public class Security_SearchAction : SecurityAction
  {
    /// <summary>
    /// The object is required up front, since Execute uses its Path to root the search dialog.
    /// </summary>
    public Security_SearchAction(ADObject adObject)
    {
      if (adObject == null)
        throw new ArgumentNullException("adObject", "Argument adObject can't be null");

      m_adObject = adObject;
    }

    public override void Execute()
    {
      string strTemp = string.Empty;
      using (DirectorySearchDialog view = new DirectorySearchDialog(m_adObject.Path))
      {
        view.ShowDialog();
        // The selected path is read inside the using block, before the dialog is disposed.
        strTemp = view.SelectedPath;
      }

      // A null or empty path is treated as nothing chosen; otherwise a refresh action navigates to
      // it with both flags set.
      if (!string.IsNullOrEmpty(strTemp))
      {
        Security_RefreshAction refreshAction = new Security_RefreshAction(strTemp, true, true);
        refreshAction.Execute();
      }
    }

    private ADObject m_adObject;
  }

  /// <summary>
  /// Maps a toolbar "new" tool key to the directory class name passed to Security_NewAction.
  /// </summary>
  internal sealed class Security_NewObjectAction : SecurityAction
  {
    private ADObject _adObject;
    private string _toolKey;
    private Dictionary<string, string> m_toolKeyToObjectTypeMap;

    public Security_NewObjectAction(ADObject adObject, string toolKey)
    {
      _adObject = adObject;
      _toolKey = toolKey;

      InitMap();
    }

    private void InitMap()
    {
      // Tool keys map to directory class names; "Printer" becomes printQueue and "SharedFolder"
      // becomes volume.
      m_toolKeyToObjectTypeMap = new Dictionary<string, string>
                                    {
                                        {"Computer", "computer"},
                                        {"Contact", "contact"},
                                        {"Group", "group"},
                                        {"OrganizationalUnit", "organizationalUnit"},
                                        {"Printer", "printQueue"},
                                        {"SharedFolder", "volume"},
                                        {"User", "user"}
                                    };
    }

    /// <summary>
    /// The map lookup and the "UserCopyFrom" check are independent; a key matching neither does
    /// nothing.
    /// </summary>
    public override void Execute()
    {
      string objectType;
      if (m_toolKeyToObjectTypeMap.TryGetValue(_toolKey, out objectType))
      {
        new Security_NewAction(_adObject, objectType).Execute();
      }

      if (_toolKey == "UserCopyFrom")
      {
        new Security_NewUserCopyAction(_adObject).Execute();
      }
    }
  }

  internal sealed class Security_ConfigureBrowserToolbarsAction : SecurityAction
  {
    /// <summary>
    /// The list may be null, as Security_ClearBrowserSelectionAction passes; ADObjectListActions
    /// then decides which tools apply.
    /// </summary>
    public Security_ConfigureBrowserToolbarsAction(ADObjectList objectList)
    {
      m_toolbarsManager = _adBrowser.ultraToolbarsManager1;
      m_list = objectList;
    }

    /// <summary>
    /// Shows or hides each browser toolbar tool using the matching flag computed for the current
    /// object list.
    /// </summary>
    public override void Execute()
    {
      ADObjectListActions objectListActions = new ADObjectListActions(m_list);

      SetVisibilityProperty("ConnectToDomainController", objectListActions.ConnectToDomainController);
      SetVisibilityProperty("BackupSecurity", objectListActions.BackupSecurity);
      SetVisibilityProperty("RestoreSecurity", objectListActions.RestoreSecurity);
      SetVisibilityProperty("ActiveTemplates", objectListActions.ActiveTemplates);
      SetVisibilityProperty("SetToDefaultPermissions", objectListActions.SetToDefaultPermissions);

      SetVisibilityProperty("Move", objectListActions.Move);
      SetVisibilityProperty("Find", objectListActions.Find);
      SetVisibilityProperty("FindPermissions", objectListActions.FindPermissions);
      SetVisibilityProperty("Search", objectListActions.Search);
      SetVisibilityProperty("AddToGroup", objectListActions.AddToGroup);
      SetVisibilityProperty("ResetPassword", objectListActions.ResetPassword);
      SetVisibilityProperty("Manage", objectListActions.Manage);
      SetVisibilityProperty("ReplicateNow", objectListActions.ReplicateNow);

      SetVisibilityProperty("New", objectListActions.New);
      SetVisibilityProperty("Computer", objectListActions.Computer);
      SetVisibilityProperty("Contact", objectListActions.Contact);
      SetVisibilityProperty("Group", objectListActions.Group);
      SetVisibilityProperty("OrganizationalUnit", objectListActions.OrganizationalUnit);
      SetVisibilityProperty("Printer", objectListActions.Printer);
      SetVisibilityProperty("SharedFolder", objectListActions.Volume);
      SetVisibilityProperty("User", objectListActions.User);
      SetVisibilityProperty("UserCopyFrom", objectListActions.UserCopyFrom);

      SetVisibilityProperty("View", objectListActions.View);

      SetVisibilityProperty("Reports", objectListActions.Reports);
      SetVisibilityProperty("Delete", objectListActions.Delete);
      SetVisibilityProperty("Rename", objectListActions.Rename);
      SetVisibilityProperty("Refresh", objectListActions.Refresh);
      SetVisibilityProperty("Properties", objectListActions.Properties);
      SetVisibilityProperty("EnableComputer", objectListActions.EnableComputer);
      SetVisibilityProperty("DisableComputer", objectListActions.DisableComputer);
      SetVisibilityProperty("EnableUser", objectListActions.EnableUser);
      SetVisibilityProperty("DisableUser", objectListActions.DisableUser);
      SetVisibilityProperty("ResetComputer", objectListActions.ResetComputer);
    }

    /// <summary>
    /// Looks up the tool by key in the manager's Tools collection, so every key used above must
    /// exist there.
    /// </summary>
    private void SetVisibilityProperty(string key, bool value)
    {
      m_toolbarsManager.Tools[key].SharedProps.Visible = value;
    }

    private UltraToolbarsManager m_toolbarsManager;
    private ADObjectList m_list;
  }

  public class Security_LoadContainerObjectsAction : SecurityAction
  {
    public Security_LoadContainerObjectsAction()
      : base()
    {
    }

    /// <summary>
    /// Order matters: child objects load first, the controller load then replaces the grid rows if
    /// a controller is selected, and the toolbars are configured last against the final grid.
    /// </summary>
    public override void Execute()
    {
      Security_LoadContainerObjectsChildAction loadAction = new Security_LoadContainerObjectsChildAction();
      loadAction.Execute();

      Security_LoadContainerObjectsForDcAction loadForDc = new Security_LoadContainerObjectsForDcAction();
      loadForDc.Execute();

      Security_ConfigureContainerObjectsToolbarsAction configureToolbars = new Security_ConfigureContainerObjectsToolbarsAction();
      configureToolbars.Execute();
    }
  }

  // Tools are always available; determines if they should be enabled or disabled
  internal class Security_ConfigureTemplatesToolbarsAction : SecurityAction
  {
    private UltraToolbarsManager _toolbarsManager;

    public Security_ConfigureTemplatesToolbarsAction()
      : base()
    {
      _toolbarsManager = _activeTemplatesControl.ultraToolbarsManager1;
    }

    /// <summary>
    /// No current object disables everything; an object without a selected template permission
    /// leaves only DelegateControl enabled; both present enables the whole toolbar.
    /// </summary>
    public override void Execute()
    {
      CWADPermissions.CWActiveTemplatePerm atPerm = GetSelectedATPermission();
      ADObject obj = GetCurrentADObject();

      if (obj == null)
      {
        base.DisableToolbar(_toolbarsManager);
        return;
      }

      if (atPerm == null)
      {
        base.DisableToolbar(_toolbarsManager);
        base.EnableTool(_toolbarsManager, "DelegateControl");

        return;
      }

      base.EnableToolbar(_toolbarsManager);
    }
  }

  public class Security_ATPermissionsAccountPropertiesAction : SecurityAction
  {
    public Security_ATPermissionsAccountPropertiesAction()
      : base()
    {
      // The permission is captured when the action is constructed, not when it executes.
      _perm = GetSelectedATPermission();
    }

    public override void Execute()
    {
      if (_perm == null)
        return;

      // The controller name is parsed from the summary path label; a null or empty result stops
      // the action.
      _dc = ParsingHelper.GetDCfromDN(GetCurrentContainerPath());
      if (_dc == null || _dc == "")
        return;

      CWSecurity sec = new CWSecurity();
      // Hands the trustee SID, the parsed controller and the account name to CWSecurity with this
      // window's handle.
      sec.ViewProperties(this._handle.ToInt32(), _perm._trusteeSID, _dc, _perm._account);
    }

    private CWADPermissions.CWActiveTemplatePerm _perm;
    private string _dc;
  }

  public class Security_LoadContainerObjectsForDcAction : SecurityAction
  {
    public Security_LoadContainerObjectsForDcAction()
      : base()
    {
      // The selected controller is read at construction; Execute returns early when none was
      // selected.
      _dc = GetSelectedDomainController();
    }

    public override void Execute()
    {
      try
      {
        if (_dc == null)
          return;

        UltraDataSource ds = _containerObjectsControl.ultraDataSourceContainerObjects;
        UltraGrid grid = _containerObjectsControl.ultraGridContainerObjects;

        // Existing rows are removed before the partitions are added, so the grid then lists only
        // this controller's partitions.
        ds.Rows.Clear();

        List<string> PartitionNames = GetDCPartitions(_dc.Name);
        // The progress total is the partition count, advanced once per partition.
        StartProgress(PartitionNames.Count, "Loading Container Objects...");
        foreach (string partition in PartitionNames)
        {
          ParsingHelper.ParsePartitionDN(partition);

          // Each partition is bound through the chosen controller using its distinguished name.
          DirectoryEntry partitionEntry = new DirectoryEntry("LDAP://" + _dc.Name + "/" + partition);
          // The grid shows the parsed entry name and the schema class name.
          string[] values = { ParsingHelper.ParseDistinguishedName(partitionEntry.Name), partitionEntry.SchemaClassName };

          ADObject ado = new ADObject(partitionEntry.Name, partitionEntry.SchemaClassName, partitionEntry.Path, false);

          UltraGridRow row = AddDataRow(values, ds, ado, grid);

          // determine the correct icon
          bool disabled = SecurityHelper.IsAccountDisable(ado.Path);
          // The first cell's icon comes from the schema class and whether the object reads as
          // disabled.
          grid.Rows[row.Index].Cells[0].Appearance.Image = grid.ImageList.Images[(AdIconHelper.GetAdObjectImageIndex(partitionEntry.SchemaClassName, false, disabled))];

          UpdateProgress();
        }


        // Selection and active row are cleared so no partition appears picked after loading.
        ClearSelectedAndActiveRows(grid);
        grid.Refresh();

        base.Execute();
      }
      catch (NullReferenceException)
      {
        // A null reference during the load names the controller in the error; any other exception
        // ends the load with no message.
        MessageBox.Show("Unable to locate partitions for Domain Controller:  " + _dc.Name, "Error Locating Partitions", MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
      catch
      {
        // Do nothing
      }
    }

    private DomainController _dc;
  }

  public class Security_ClearBrowserSelectionAction : SecurityAction
  {
    /// <summary>
    /// Clears the tree selection, hides it when a node is still active, then reconfigures the
    /// browser tools with a null list.
    /// </summary>
    public override void Execute()
    {
      if (_adBrowser == null)
        return;

      // Clear selection and hide selection if there is an active node
      _adBrowser.treeViewMain.SelectedNodes.Clear();
      if (_adBrowser.treeViewMain.ActiveNode != null)
        _adBrowser.treeViewMain.HideSelection = true;

      _adBrowser.Refresh();

      Security_ConfigureBrowserToolbarsAction configBrowserTools = new Security_ConfigureBrowserToolbarsAction(null);
      configBrowserTools.Execute();
    }
  }

  /// <summary>
  /// Asks the navigation manager to go to a container described by its chain of parent entries.
  /// </summary>
  public class Security_ShowActiveDirectoryObjectRequest : SecurityAction
  {
    public Security_ShowActiveDirectoryObjectRequest(string selectedPath)
    {
      // Built from a path, the parent chain is computed here and the options keep their default
      // value.
      _listOfParentNodes = GetListOfParentObjects(selectedPath);
    }

    public Security_ShowActiveDirectoryObjectRequest(List<DirectoryEntry> listOfParentNodes, RefreshOptions options)
    {
      _options = options;
      _listOfParentNodes = listOfParentNodes;
    }

    public override void Execute()
    {
      // A null parent list means there is nowhere to go, so nothing happens.
      if (_listOfParentNodes == null)
        return;

      _navigationManager.GotoContainer(_listOfParentNodes, _options);
    }

    private List<DirectoryEntry> _listOfParentNodes;
    private RefreshOptions _options;
  }

  public class Security_LoadDomainControllersAction : SecurityAction
  {
    private UltraTree _treeView;

    public Security_LoadDomainControllersAction()
      : base()
    {
      _treeView = _adBrowser.treeViewMain;
    }

    public override void Execute()
    {
      try
      {
        // With no managed controllers yet, the current domain's PDC role owner is added, so one
        // controller is present before the tree is filled.
        if (_navigationManager.ManagedDomainControllers.Count < 1)
          _navigationManager.ManagedDomainControllers.Add(Domain.GetCurrentDomain().PdcRoleOwner);

        AddDomainControllersToTree(_navigationManager.ManagedDomainControllers, _treeView);
      }
      catch (Exception ex)
      {
        // Any failure, including not being able to reach the current domain, is wrapped and shown
        // with the open "Framework" form as owner.
        Exception exextended = new Exception("Unable to load domain controllers. See below for more details", ex);
        ExceptionMessageBox box = new ExceptionMessageBox(exextended);
        box.Show(Application.OpenForms["Framework"]);
      }
    }
  }
}
