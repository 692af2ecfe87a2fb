/*
 * Most of these actions are small command objects for two Group Policy tabs: one browses GPOs by
 * directory container and one browses GPO history. Most read what they need from the current UI
 * selection in their constructor and act on it later in Execute, so an action must be built while
 * the wanted selection is in place. Container actions call the shared _cwGpoContainer helper,
 * using either the GPO behind the selected link or RSoP row or the selected container's LDAP path;
 * the loaders clear and refill the grids, then reset selection and toolbar state. History actions
 * share a base class that resolves the history controls and checks how many grid rows are
 * selected. Actions often chain by creating and running other actions.
 */
namespace SolneLio.Active_Administrator.Group_Policy.UI {
    using System;
    using System.Linq;
    using System.Windows.Forms;

    using SolneLio.ActiveAdministrator.AAHelper;
    using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;
    
    using SolneLio.Active_Administrator;
    using SolneLio.Active_Administrator.Common;
    using SolneLio.Active_Administrator.Common.UI;

    using SolneLio.Active_Administrator.Group_Policy.UI.Actions.Gpo_By_Container;

    
    /// <summary>
    /// Opens the property sheet for the GPO behind the selected link or RSoP row, and reloads the
    /// container tab only when the sheet call returns true.
    /// </summary>
    public class GpoByContainer_GpoPropertiesAction : GpoByContainerAction {

        // Fields
        private CWGroupPolicyObject gpo;

        // Methods
        public GpoByContainer_GpoPropertiesAction(bool rsopFlag)
        {
            // rsopFlag picks the source grid: true reads the GPO from the selected RSoP row, false
            // from the selected GPO link. The result is fixed here, so later selection changes do
            // not affect Execute.
            if (rsopFlag)
            {
                this.gpo = base.GetGPOFromSelectedRSOP();
            }
            else
            {
                this.gpo = base.GetGPOFromSelectedLink();
            }
        }

        public override void Execute()
        {
            // The window handle is narrowed to int for the property sheet call. A true result
            // builds a fresh RefreshTabAction, which reloads links and RSoP for whatever tree node
            // is active at that moment.
            if (new Gpo_DoPropertySheetAction(this._handle.ToInt32(), this.gpo).Execute())
            {
                new GpoByContainer_RefreshTabAction().Execute();
            }
        }
    }

    /// <summary>
    /// Opens the GPO behind the selected link or RSoP row for exploring, using the same rsopFlag
    /// rule as the properties action.
    /// </summary>
    public class GpoByContainer_ExploreAction : GpoByContainerAction {
    
        private CWGroupPolicyObject gpo;

        public GpoByContainer_ExploreAction(bool rsopFlag) {
            if (rsopFlag) {
                this.gpo = base.GetGPOFromSelectedRSOP();
            } else {
                this.gpo = base.GetGPOFromSelectedLink();
            }
        }

        public override void Execute() {
            // gpo stays null when nothing usable was selected at construction, and Execute then
            // does nothing.
            if (this.gpo != null) {
                this.gpo.ExploreGPO();
            }
        }
}

    /// <summary>
    /// Opens the selected link's or RSoP row's GPO for editing; the GPO is resolved once, in the
    /// constructor.
    /// </summary>
    public class GpoByContainer_EditGpoAction : GpoByContainerAction {

        // Fields
        private CWGroupPolicyObject gpo;

        // Methods
        public GpoByContainer_EditGpoAction(bool rsopFlag)
        {
            if (rsopFlag)
            {
                this.gpo = base.GetGPOFromSelectedRSOP();
            }
            else
            {
                this.gpo = base.GetGPOFromSelectedLink();
            }
        }

        public override void Execute()
        {
            // A null GPO means the constructor found no selection, so editing is skipped silently.
            if (this.gpo != null)
            {
                this.gpo.EditGPO();
            }
        }
    }

    /// <summary>
    /// Shows the properties of the selected container, passing its LDAP path and the owner window
    /// handle to the container helper.
    /// </summary>
    public class GpoByContainer_PropertiesAction : GpoByContainerAction {
        // Fields
        string _ldapPathOfContainer;

        public GpoByContainer_PropertiesAction()
        {
            this._ldapPathOfContainer = base.GetLdapPathOfSelectedContainer();
        }

        public override void Execute()
        {
            // A null path means no container was selected when the action was built.
            if (this._ldapPathOfContainer != null)
            {
                this._cwGpoContainer.ShowContainerProperties(this._ldapPathOfContainer, this._handle.ToInt32());
            }
        }
    }
    
    /// <summary>
    /// Asks the container helper to remove broken links from the selected container; the path is
    /// captured once in the constructor.
    /// </summary>
    public class GpoByContainer_RemoveBrokenLinksAction : GpoByContainerAction {

        // Fields
        private string _ldapPathOfContainer;

        // Methods
        public GpoByContainer_RemoveBrokenLinksAction()
        {
            this._ldapPathOfContainer = base.GetLdapPathOfSelectedContainer();
        }

        public override void Execute()
        {
            if (this._ldapPathOfContainer != null)
            {                
                // No refresh follows here, so the grids keep their current rows until another
                // action reloads them.
                this._cwGpoContainer.RemoveBrokenLinks(this._ldapPathOfContainer);
            }
        }
    }
}

namespace SolneLio.Active_Administrator.Group_Policy.UI.Actions.Gpo_By_Container {

    using System;
    using System.Linq;
    using System.Windows.Forms;
    using SolneLio;
    using SolneLio.ActiveAdministrator.AAHelper;
    using CWGPOContainerLinkList = SolneLio.ActiveAdministrator.AAHelper.CWGPOContainer.CWGPOContainerLinkList;
    using CWGPOContainerLink = SolneLio.ActiveAdministrator.AAHelper.CWGPOContainer.CWGPOContainerLink;
    using CWGPOContainerRSoPList = SolneLio.ActiveAdministrator.AAHelper.CWGPOContainer.CWGPOContainerRSoPList;
    using CWGPOContainerRSoP = SolneLio.ActiveAdministrator.AAHelper.CWGPOContainer.CWGPOContainerRSoP;
    using CWGroupPolicyObject = SolneLio.ActiveAdministrator.AAHelper.CWGPOList.CWGroupPolicyObject;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinListView;
    using Infragistics.Win.UltraWinDataSource;   
    using Infragistics.Win.UltraWinTree;
    using System.DirectoryServices.ActiveDirectory;
    using SolneLio.Active_Administrator;
    using SolneLio.Active_Administrator.Common;
    using SolneLio.Active_Administrator.Common.UI;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

    /// <summary>
    /// Action for loading GPO Links from the selected container
    /// </summary>
    class GpoByContainer_LoadGpoLinksAction : GpoByContainerAction {

        // Fields
        private ADObject _adObject;
        /// <summary>
        /// Label showing the container's block-inheritance value; both constructors take it from
        /// the block-inheritance control.
        /// </summary>
        private UltraLabel _ultraLabelBlockInheritance;

        // Constructors
        public GpoByContainer_LoadGpoLinksAction(ADObject adObject) {
            // RefreshTabAction passes the active tree node's ADObject tag here.
            _adObject = adObject;
            _ultraLabelBlockInheritance = _gpoByContainerBlockInheritanceControl.ultraLabelBlockPolicyInheritance;
        }

        /// <summary>
        /// For a domain controller, the path of its directory entry is wrapped in an ADObject, so
        /// the loaders can query it by path like any other container.
        /// </summary>
        public GpoByContainer_LoadGpoLinksAction(DomainController dc) {
            System.DirectoryServices.DirectoryEntry _entry = dc.GetDirectoryEntry();
            _adObject = new ADObject(_entry.Path, true);
            _ultraLabelBlockInheritance = _gpoByContainerBlockInheritanceControl.ultraLabelBlockPolicyInheritance;
        }

        /// <summary>
        /// Links load first, then the label reads _BlockPolicyInheritance from the shared helper
        /// after the link query has run.
        /// </summary>
        public override void Execute() {
            this.LoadGpoLinks();
            this.ShowBlockPolicyInheritance();
        }

        private void LoadGpoLinks() {

            UltraDataSource _ultraDataSourceGPOLinks = _gpoLinksControl.ultraDataSourceGPOLinks;
            // Old rows are removed before the query, so a null result leaves an empty grid instead
            // of the previous container's links.
            _ultraDataSourceGPOLinks.Rows.Clear();

            CWGPOContainerLinkList _cwGpoContainerLinkList = _cwGpoContainer.GetCWGPOContainerLinks(_adObject.Path);
            UltraGrid _ultraLinksGrid = _gpoLinksControl.ultraGridGPOLinks;
            // Returning here also skips the selection reset and the toolbar update at the end of
            // the method.
            if (_cwGpoContainerLinkList == null) {
                return;
            }

            foreach (CWGPOContainerLink _cwGpoContainerLink in _cwGpoContainerLinkList) {
                // Null entries in the list are skipped rather than shown as blank rows.
                if (_cwGpoContainerLink != null) {

                    // Null flags show as blank cells, and other values show their ToString text.
                    // Cell order is name, no-override, disabled.
                    string _noOverride = (_cwGpoContainerLink._NoOverride == null) ? "" : _cwGpoContainerLink._NoOverride.ToString();
                    string _disable = (_cwGpoContainerLink._Disabled == null) ? "" : _cwGpoContainerLink._Disabled.ToString();
                    string[] _dataRowStrings = { _cwGpoContainerLink._name, _noOverride, _disable };

                    // The link object is passed with the cell texts so the row stays tied to its
                    // link.
                    UltraGridRow _ultraGpoLinksGridRow = base.AddDataRow(_dataRowStrings, _ultraDataSourceGPOLinks, _cwGpoContainerLink, _ultraLinksGrid);
                                       
                    CWGroupPolicyObject _cwGroupPolicyObject = this.GetGPOFromLink(_cwGpoContainerLink);
                    // Icon 0 is set from whether the GPO has its computer and user settings
                    // enabled.
                    base.SetGpoIcon(0, _cwGroupPolicyObject.IsComputerSettingsEnabled(), _cwGroupPolicyObject.IsUserSettingsEnabled(), _ultraGpoLinksGridRow);                    
                }
            }
            // The fresh grid starts with no selected or active row, so the toolbar action that
            // follows works from an empty selection.
            base.ClearSelectedAndActiveRows(_gpoLinksControl.ultraGridGPOLinks);
            new GpoByContainer_ConfigureGpoLinksToolbarsAction().Execute();
        }

        private void ShowBlockPolicyInheritance() {
            // When the flag is null, the label keeps whatever text it already had.
            if (_cwGpoContainer._BlockPolicyInheritance != null) {                
                _ultraLabelBlockInheritance.Text = _cwGpoContainer._BlockPolicyInheritance.ToString();
            }
        }
    }

    /// <summary>
    /// Action for loading RSOP objects from the selected container
    /// </summary>
    class GpoByContainer_LoadRsopAction : GpoByContainerAction {

        // Fields
        private ADObject _adObject;

        // Constructors
        public GpoByContainer_LoadRsopAction(ADObject adObject) {
            // Unlike the links loader, this action holds no label, because it only fills the RSoP
            // grid.
            _adObject = adObject;
        }
        public GpoByContainer_LoadRsopAction(DomainController dc) {
            System.DirectoryServices.DirectoryEntry _entry = dc.GetDirectoryEntry();
            // The domain controller's directory entry path becomes the container path, the same
            // way the links loader does it.
            _adObject = new ADObject(_entry.Path, true);
        }

        public override void Execute() {
            UltraDataSource _ultraDataSourceRsop = _gpoGPORsop.ultraDataSourceRSoP;
            UltraGrid _ultraRsopGrid = _gpoGPORsop.ultraRSoPGrid;
            // Rows are cleared before the query, so results from a previous container never mix
            // with new ones.
            _ultraDataSourceRsop.Rows.Clear();

            CWGPOContainerRSoPList _cwGpoContainerRSoPList
                = _cwGpoContainer.GetCWGPOContainerRSoPs(_adObject.Path, this.IsSite(_adObject));

            // Each entry becomes one row with GPO name, applies-to-computer, applies-to-user and
            // linked-to columns, in that order.
            foreach (CWGPOContainerRSoP _cwGpoContainerRSoP in _cwGpoContainerRSoPList) {

                string[] _dataRowStrings = { 
                    _cwGpoContainerRSoP._GPOName.ToString(),
                    _cwGpoContainerRSoP._strAppliesToComputer.ToString(),
                    _cwGpoContainerRSoP._strAppliesToUser.ToString(),
                    _cwGpoContainerRSoP._LinkedTo.ToString()
                };

                UltraGridRow _ultraRsopGridRow = base.AddDataRow(_dataRowStrings, _ultraDataSourceRsop, _cwGpoContainerRSoP, _ultraRsopGrid);
                CWGroupPolicyObject _cwGroupPolicyObject = this.GetGPOFromRSOP(_cwGpoContainerRSoP);                
                // Row icons come from both the RSoP entry and its GPO, so both must be resolved
                // before this call.
                base.SetRsopIcons(_cwGpoContainerRSoP, _cwGroupPolicyObject, _ultraRsopGridRow);
            }
            // Selection is reset after the refill. Unlike the links loader, no toolbar action runs
            // here, so callers such as RefreshTabAction configure the RSoP toolbar themselves.
            base.ClearSelectedAndActiveRows(_gpoGPORsop.ultraRSoPGrid);
        }
    }

    /// <summary>
    /// Action for refreshing the active tab
    /// </summary>
    class GpoByContainer_RefreshTabAction : GpoByContainerAction {

        // Fields
        private object _tagObject;

        // Constructors
        public GpoByContainer_RefreshTabAction() {
            // get the tag object of the active node because the ListView actions will blow it out
            UltraTreeNode _selectedNode = _gpoByContainerBrowserControl.ultraTreeGpoByContainerBrowser.ActiveNode;
            if (_selectedNode != null) {
                _tagObject = _selectedNode.Tag;
            }
        }

        /// <summary>
        /// Three tag cases are handled. A null tag or a TagObjectHelper clears the tab, an ADObject
        /// reloads it, and any other tag type leaves the lists untouched.
        /// </summary>
        public override void Execute() {
            // its not an aduobject tag -- must be a label or area not applicable to gpos
            if (_tagObject == null) {
                this.ClearAllDataListsOnTab();

            } else if (_tagObject is TagObjectHelper) {
                // TagObjectHelper tags belong to nodes that are not containers, so there is
                // nothing to load and the lists are emptied.
                this.ClearAllDataListsOnTab();

                // its an aduobject tag -- so lets refresh
            } else if (_tagObject is ADObject) {

                ADObject _adObject = _tagObject as ADObject;
                // Links and RSoP are both reloaded for the same container, with links first.
                new GpoByContainer_LoadGpoLinksAction(_adObject).Execute();
                new GpoByContainer_LoadRsopAction(_adObject).Execute();
            }

            // Both toolbars are reconfigured in every case, so their enabled state matches the
            // grids after clearing or reloading.
            new GpoByContainer_ConfigureGpoLinksToolbarsAction().Execute();
            new GpoByContainer_ConfigureRsopToolbarsAction().Execute();
        }
    }

}

namespace SolneLio.Active_Administrator.Group_Policy.UI {

    using System.Windows.Forms;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinTree;
    using SolneLio.ActiveAdministrator.AAHelper;
    using CWGPOContainerLink = SolneLio.ActiveAdministrator.AAHelper.CWGPOContainer.CWGPOContainerLink;
    using SolneLio.Active_Administrator.Common;
    using SolneLio.Active_Administrator.Common.UI;
    using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

    /// <summary>
    /// Runs the container helper's GPO links report for the selected container, or does nothing
    /// when no container path was found.
    /// </summary>
    public class GpoByContainer_ReportGPOLinksAction : GpoByContainerAction {

        // Fields
        private string _ldapPathOfContainer;

        // Methods
        public GpoByContainer_ReportGPOLinksAction()
        {
            _ldapPathOfContainer = base.GetLdapPathOfSelectedContainer();
        }

        public override void Execute() {
            if (_ldapPathOfContainer != null) {
                _cwGpoContainer.ReportContainerGPOLinks(_ldapPathOfContainer);
            }
        }
    }



    /// <summary>
    /// Action for configuring the toolbars for GPO Links
    /// </summary>
    class GpoByContainer_ConfigureGpoLinksToolbarsAction : GpoByContainerAction {

        // Fields
        private UltraToolbarsManager _toolbarsManager;

        // Constructors
        public GpoByContainer_ConfigureGpoLinksToolbarsAction() {
            // The toolbar manager of the links control, which this action enables or disables as a
            // whole.
            _toolbarsManager = _gpoLinksControl.ultraToolbarsManager1;
        }

        public override void Execute() {
            // Uses the GPO link currently selected in the grid, read at Execute time rather than
            // in the constructor.
            CWGPOContainerLink _cwGpoContainerLink = base.GetSelectedGPOLink();
            if (_cwGpoContainerLink == null) {
                // With no selected link, every tool in the links toolbar is turned off.
                _toolbarsManager.Disable();

            } else {
                // Enable returns the manager, which lets the run-report tool state be updated in
                // the same call chain.
                _toolbarsManager.Enable().UpdateRunReportToolState();
            }

        }

    }

    /// <summary>
    /// Opens the dialog for managing domain controllers and, on OK, updates the container tree and
    /// saves the chosen controllers.
    /// </summary>
    public class GpoByContainer_ConnectToDCAction : GpoByContainerAction {
        // Fields
        private DomainControllerList _dcList;
        private UltraTree _treeView;

        // Constructors
        public GpoByContainer_ConnectToDCAction()
        {
            this._treeView = _gpoByContainerBrowserControl.ultraTreeGpoByContainerBrowser;
            if (this._treeView != null)
            {
                // The tree's Tag holds the domain controller list. When the tag is some other
                // type, _dcList stays null and is passed to the dialog as null.
                this._dcList = this._treeView.Tag as DomainControllerList;
            }
        }

        public override void Execute()
        {
            ManageDCsDialog _manageDCsDialog = new ManageDCsDialog(this._dcList);
            DialogResult _dialogResult = _manageDCsDialog.ShowDialog();
            // Cancel or close leaves both the tree and the saved settings unchanged.
            if (_dialogResult == DialogResult.OK)
            {                
                // The tree is rebuilt from _dcList, while the saved settings come from the
                // dialog's ManagedDomainControllers property.
                base.AddDomainControllersToTree(this._dcList, this._treeView);
                this.SaveGPOByContainerDCs(_manageDCsDialog.ManagedDomainControllers);
            }
        }

    }

    /// <summary>
    /// Shows an RSoP settings report for the selected container, setting up the shared CWRSoP
    /// object differently for sites and other containers.
    /// </summary>
    public class GpoByContainer_ReportRSoPSettingsAction : GpoByContainerAction {

        // Fields
        private string _path;

        // Methods
        public GpoByContainer_ReportRSoPSettingsAction()
        {
            this._path = base.GetLdapPathOfSelectedContainer();
        }

        public override void Execute()
        {
            if (this._path == null)
            {
                return;
            }
            CWRSoP _cwRsop = _groupPolicyManager.CWRSoP;
            // For a site, the report uses the domain part of the path plus the site's leaf name,
            // instead of the full container path.
            if (base.IsSite(this._path))
            {
                CWADsPathname _pathName = new CWADsPathname(this._path, false);
                string _domainPath = _pathName.GetDomainPath();
                string _siteName = _pathName.GetLeafName();

                // Compared with the non-site call, two arguments change: the site name is passed,
                // and the tenth argument is true instead of false.
                _cwRsop.SetRSoPData(_domainPath, _domainPath, "", null, null, "", "", _siteName, false, true, false, false);
            }
            else
            {
                _cwRsop.SetRSoPData(this._path, this._path, "", null, null, "", "", "", false, false, false, false);
            }
            // The report is shown after SetRSoPData, so it uses whichever data branch ran just
            // above.
            _cwRsop.ShowRSoPSettingsReport();
        }
    }

}

namespace SolneLio.Active_Administrator.Group_Policy.UI {

    using System;
    using SolneLio.ActiveAdministrator.AAHelper;
    using System.Collections.Specialized;
    using SolneLio.Active_Administrator.Common;
    using SolneLio.Active_Administrator.Common.UI.ControlExtensions;
    using SolneLio.Active_Administrator.Group_Policy.UI.Properties;
    using Microsoft.SqlServer.MessageBox;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinListView;
    using System.Windows.Forms;

    /// <summary>
    /// Base class for the history tab's actions. Its constructor resolves the history controls and
    /// captures the active browser node's tag, and derived constructors can use these fields
    /// because the base constructor runs before their own bodies.
    /// </summary>
    public class GpoHistoryAction : GroupPolicyAction {

        // Fields
        protected SolneLio.ActiveAdministrator.AAHelper.CWGPOHistory _cwgpoHistory;
        protected GpoHistoryBrowserControl _historyBrowserControl;
        protected GpoHistoryControl _historyControl;
        protected UltraTree _browserTreeView;
        protected UltraTextEditor _textEditorHistoryLocation;
        protected FolderBrowserDialog _folderBrowserDialog;

        // Holds the object for the selected node so it may be passed into methods
        protected object _browserTagObject;

        // Constructors
        public GpoHistoryAction()
        {
            // Each action gets its own new CWGPOHistory instance.
            this._cwgpoHistory = new CWGPOHistory();
            // The browser and history controls are looked up by key in the framework manager and
            // cast to their concrete types.
            this._historyBrowserControl = (GpoHistoryBrowserControl)_frameworkManager.GetRegisteredControl("GPO_HISTORY_BROWSER");
            this._historyControl = (GpoHistoryControl)_frameworkManager.GetRegisteredControl("GPO_HISTORY");
            this._browserTreeView = _historyBrowserControl.ultraTreeGpoHistory;
            this._folderBrowserDialog = _historyBrowserControl.folderBrowserDialogHistoryLocation;
            GetBrowserTagObject();
        }

        /// <summary>
        /// Default behaviour clears the history control; derived actions override it.
        /// </summary>
        public override void Execute()
        {
            this._historyControl.Clear();
        }

        // Methods
        public void GetBrowserTagObject()
        {
            // With no active node, _browserTagObject stays null.
            if (_browserTreeView.ActiveNode != null)
            {
                this._browserTagObject = this._browserTreeView.ActiveNode.Tag;
            }
        }

        protected CWGPOHistory.GPOItem GetActiveGpoItem()
        {
            UltraTreeNode _node = this._browserTreeView.ActiveNode;
            // The as cast yields null for a node whose Tag is not a GPOItem, so callers get null
            // instead of an exception.
            CWGPOHistory.GPOItem _sGpoItem = (_node == null) ? null : _node.Tag as CWGPOHistory.GPOItem;
            return _sGpoItem;
        }

        /// <summary>
        /// Checks the grid selection against the requirement and shows a message when it fails. For
        /// example, Multiple with 1 row fails, Multiple with 3 passes, Two with 3 fails, and None
        /// always passes. Any other enum value returns false with no message.
        /// </summary>
        protected bool SelectedItemCountOkay(SelectedItemsEnum selectedItemsRequired)
        {
            Selected _selected = _historyControl.ultraGridGpoHistoryItems.Selected;
            switch (selectedItemsRequired)
            {
                case SelectedItemsEnum.SelectedItems_Multiple:
                    int _selectedItemCount = _selected.Rows.Count;
                    if (_selectedItemCount < 2)
                    {
                        MessageBox.Show("Please select two or more GPO History items to perform this action.", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    else
                    {
                        return true;
                    }                    
                case SelectedItemsEnum.SelectedItems_None:
                    return true;                    
                case SelectedItemsEnum.SelectedItems_Single:
                    if (_selected.Rows.Count != 1)
                    {
                        MessageBox.Show("Please select one GPO History item to perform this action.", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    else
                    {
                        return true;
                    }                    
                case SelectedItemsEnum.SelectedItems_Two:
                    if (_selected.Rows.Count != 2)
                    {
                        MessageBox.Show("Please select two GPO History items to perform this action.", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the history item stored in the Tag of the data row behind the index-th selected
        /// grid row. Any failure, such as an index past the selection or a different tag type,
        /// shows an exception box owned by the "Framework" form and returns null.
        /// </summary>
        protected CWGPOHistory.GPOItem.GPOHistoryItem GetSelectedHistoryItem(int index)
        {
            try {
                Selected _selected = _historyControl.ultraGridGpoHistoryItems.Selected;
                // For example, with one row selected, index 1 throws here, so callers asking for a
                // second item show an error and get null.
                UltraGridRow _selectedRow = _selected.Rows[index];
                UltraDataRow _ultraDataRow = (UltraDataRow)_selectedRow.ListObject;
                CWGPOHistory.GPOItem.GPOHistoryItem _gpoHistoryItem = (CWGPOHistory.GPOItem.GPOHistoryItem) (_ultraDataRow).Tag;
                return _gpoHistoryItem;
            } catch (Exception _e) {
                ExceptionMessageBox _emb = new ExceptionMessageBox(_e);
                _emb.Show(Application.OpenForms["Framework"]);
                return null;
            }
        }

        /// <summary>
        /// Reads the live grid selection on every call, so repeated calls can differ if the
        /// selection changes in between.
        /// </summary>
        protected int GetSelectedItemCount() {
            Selected _selected = _historyControl.ultraGridGpoHistoryItems.Selected;
            return _selected.Rows.Count;
        }

        protected Selected GetListOfSelectedHistoryItems()
        {
            return _historyControl.ultraGridGpoHistoryItems.Selected;
        }

        /// <summary>
        /// Stores the controller names in the application settings, saves them, and returns the
        /// stored collection.
        /// </summary>
        protected StringCollection SaveGPODCs(DomainControllerList dcList)
        {
            Settings.Default.GPODCs = dcList.Names;
            Settings.Default.Save();
            return Settings.Default.GPODCs;
        }

        public void SaveGPOSavedTab(string tabKey)
        {
            // Saves the tab key at once so it persists across sessions.
            Settings.Default.GpoTabKey = tabKey;
            Settings.Default.Save();
        }
    }

    /// <summary>
    /// Action for configuring the right click menu of the GPO History Browser Panel
    /// </summary>
    public class GpoHistory_ConfigureBrowserRightClickMenuAction : GpoHistoryAction {

        // Fields
        ContextMenuStrip _contextMenuStrip;

        // Constructors
        public GpoHistory_ConfigureBrowserRightClickMenuAction()
        {
            // The browser panel's context menu, whose items are enabled or disabled by name in
            // Execute.
            _contextMenuStrip = _historyBrowserControl.contextMenuStripGpoHistoryBrowser;
        }

        public override void Execute()
        {
            if (this._contextMenuStrip == null || this._browserTreeView == null)
            {
                return;
            }

            // With no selected node or a root-level active node, only Connect to DC stays enabled.
            if (this._browserTreeView.SelectedNodes.Count <= 0 || this._browserTreeView.ActiveNode.IsRootLevelNode)
            {
                base.ConfigureMenuItem(this._contextMenuStrip, "toolStripMenuItemConnectToDC", true);
                base.ConfigureMenuItem(this._contextMenuStrip, "editGPOToolStripMenuItem", false);
                base.ConfigureMenuItem(this._contextMenuStrip, "removeHistoryToolStripMenuItem", false);
            }
            else
            {
                base.ConfigureMenuItem(this._contextMenuStrip, "toolStripMenuItemConnectToDC", true);
                // The first selected node's tag is cast to a GPOItem; Edit is enabled only while
                // that GPO still exists in the directory.
                CWGPOHistory.GPOItem _gpoItem = (CWGPOHistory.GPOItem)this._browserTreeView.SelectedNodes[0].Tag;
                bool _menuEnabledFlag = _gpoItem.GPOExistsInAD();
                base.ConfigureMenuItem(this._contextMenuStrip, "editGPOToolStripMenuItem", _menuEnabledFlag);
                // Remove History stays enabled even when the GPO no longer exists in the
                // directory.
                base.ConfigureMenuItem(this._contextMenuStrip, "removeHistoryToolStripMenuItem", true);
            }
        }
    }

    /// <summary>
    /// Does the same clearing as the base Execute, as its own named action.
    /// </summary>
    public class GpoHistory_ClearTabAction : GpoHistoryAction {

        public override void Execute()
        {
            this._historyControl.Clear();
        }
    }

    public class GpoHistory_RefreshAction : GpoHistoryAction {        

        // Constructors
        public GpoHistory_RefreshAction() { }        
        
        /// <summary>
        /// Clears the history grid first, then refreshes the browser tree.
        /// </summary>
        public override void Execute() {
            new GpoHistory_ClearTabAction().Execute();
            new GpoHistory_RefreshBrowserAction().Execute();
        }
    }

    /// <summary>
    /// Action for configuring the tool bar for saving comments
    /// </summary>
    class GpoHistory_ConfigureSaveCommentsAction : GpoHistoryAction {

        // Fields
        private UltraToolbarsManager m_toolbarsManager;
        private UltraTextEditor m_textEditorComments;

        // Constructors
        public GpoHistory_ConfigureSaveCommentsAction() {
            this.m_toolbarsManager = _historyControl.ultraToolbarsManager1;
            this.m_textEditorComments = _historyControl.ultraTextEditorComments;
        }

        // Methods
        public override void Execute() {
            // Save Comments is enabled only with non-empty comment text and at least one selected
            // row. For example, text "x" with 0 rows leaves it disabled.
            bool _enabledFlag = m_textEditorComments.TextLength > 0 && base.GetSelectedItemCount() > 0;
            m_toolbarsManager.Set("SaveComments", _enabledFlag);
        }
    }

    public class GpoHistory_RemoveAllHistoryItemsAction : GpoHistoryAction {
         
        // Fields
        CWGPOHistory.GPOItem _gpoItem;

        // Constructors
        public GpoHistory_RemoveAllHistoryItemsAction() {
            // The GPO item is taken from the active browser node at construction and may be null.
            _gpoItem = base.GetActiveGpoItem();
        }

        // Methods
        public override void Execute() {
            if (_gpoItem == null) {
                return;
            }
            // The user must answer Yes before anything is deleted; any other answer ends the
            // action.
            DialogResult _dr = MessageBox.Show(
                "Are you sure you wish to permanently remove all GPO History items for " + _gpoItem.m_sDisplayName, 
                "Active Administrator",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning);
            if (_dr != DialogResult.Yes) {
                return;
            }
            // Every history item of the GPO is deleted before the browser tree is refreshed.
            _gpoItem.DeleteGPOItem();

            new GpoHistory_RefreshBrowserAction().Execute();
        }
    }

    class GpoHistory_ConfigureRollbackEditDeleteAction : GpoHistoryAction {

        // Fields
        private UltraToolbarsManager m_toolbarsManager;

        // Constructors
        public GpoHistory_ConfigureRollbackEditDeleteAction() {
            this.m_toolbarsManager = _historyControl.ultraToolbarsManager1;
        }

        // Methods
        public override void Execute() {
            int _selectedItemCount = base.GetSelectedItemCount();

            // 0 rows disables all three tools; 1 row enables Rollback and Remove, and Edit too if
            // the GPO still exists; 3 rows enables only Remove.
            m_toolbarsManager.Set("Rollback", _selectedItemCount == 1);
            // Because of short-circuit evaluation, NotDeleted runs only when exactly one row is
            // selected.
            m_toolbarsManager.Set("Edit", _selectedItemCount == 1 && NotDeleted());
            m_toolbarsManager.Set("Remove", _selectedItemCount >= 1);
        }

        private bool NotDeleted()
        {
            // Reads the first selected browser tree node, not the selected grid row.
            CWGPOHistory.GPOItem _gpoItem = (CWGPOHistory.GPOItem)_browserTreeView.SelectedNodes[0].Tag;
            return _gpoItem.GPOExistsInAD();
        }
    }

    class GpoHistory_ConfigureReportsToolbarAction : GpoHistoryAction {

        private UltraToolbarsManager m_toolbarsManager;

        // Constructors
        public GpoHistory_ConfigureReportsToolbarAction() {
            this.m_toolbarsManager = _historyControl.ultraToolbarsManager1;
        }

        // Methods
        public override void Execute() {
            // Run Report requires the selector text to match the selection count. For example, 2
            // rows with "GPO History Report" enables ShowChanges but leaves Run Report disabled.
            ComboBoxTool ultraComboBoxTool = (ComboBoxTool)m_toolbarsManager.Tools["Report Selector"];
            bool gotOne = base.GetSelectedItemCount() == 1;
            bool gotTwo = base.GetSelectedItemCount() == 2;
            bool gotTextAndOne = (gotOne && ultraComboBoxTool.Text == "GPO History Report");
            bool gotTextAndTwo = (gotTwo && ultraComboBoxTool.Text == "Changes Report");            
            bool runEnabled = (gotTextAndOne || gotTextAndTwo);
            // Set returns the manager, so the three tools are updated in one chain.
            m_toolbarsManager.Set("Report", gotOne).Set("ShowChanges", gotTwo).Set("Run Report", runEnabled);
        }
    }

    public class GpoHistory_ReportShowChangesAction : GpoHistoryAction {
        
        // Fields
        private CWGPOHistory.GPOItem.GPOHistoryItem _gpoHistoryItem1;
        private CWGPOHistory.GPOItem.GPOHistoryItem _gpoHistoryItem2;
        private SelectedItemsEnum _selectionRequirements;

        // Constructors
        public GpoHistory_ReportShowChangesAction(SelectedItemsEnum selectionRequirements)
        {
            _selectionRequirements = selectionRequirements;
            // Both items are read from selection indexes 0 and 1 at construction; with fewer than
            // two rows, an error box appears here and a null is kept.
            _gpoHistoryItem1 = base.GetSelectedHistoryItem(0);
            _gpoHistoryItem2 = base.GetSelectedHistoryItem(1);
        }

        public override void Execute()
        {
            // A null item means the constructor failed to read a selected row, so nothing runs,
            // not even the refresh.
            if (_gpoHistoryItem1 == null || _gpoHistoryItem2 == null)
            {
                return;
            }
            // The count check runs after the null check and shows its own message when the count
            // does not meet the requirement.
            if (SelectedItemCountOkay(_selectionRequirements))
            {
                _gpoHistoryItem1.ShowReport_Diff(_gpoHistoryItem2);
            }
            // The refresh runs whenever both items were found, even when the count check failed.
            new GpoHistory_RefreshTabAction().Execute();
        }
    }

    /// <summary>
    /// Diffrent from GpoHistory_ReportShowChangesAction, because the difference
    /// between this one and GpoHistory_ReportShowChangesAction 
    /// is that this action uses a single GPO Item, instead of two GPO Items
    /// </summary>
    public class GpoHistory_ReportGPOSettingsAction : GpoHistoryAction {

        // Fields
        CWGPOHistory.GPOItem.GPOHistoryItem _gpoHistoryItem;
        SelectedItemsEnum _selectionRequirements;

        // Constructors
        public GpoHistory_ReportGPOSettingsAction(SelectedItemsEnum selectionRequirements)
        {
            _selectionRequirements = selectionRequirements;
            // Only selection index 0 is read, so any single selected row is enough to build this
            // action.
            _gpoHistoryItem = base.GetSelectedHistoryItem(0);
        }

        public override void Execute()
        {
            if (_gpoHistoryItem == null)
            {
                return;
            }
            // The count check can still fail when more rows are selected than the requirement
            // allows.
            if (SelectedItemCountOkay(_selectionRequirements))
            {
                _gpoHistoryItem.ShowReport();
            }
            // The refresh runs after the count check whether or not the report was shown.
            new GpoHistory_RefreshTabAction().Execute();
        }
    }

    public class GpoHistory_DoSaveCommentsAction : GpoHistoryAction {

        // Fields
        CWGPOHistory.GPOItem.GPOHistoryItem _gpoHistoryItem;
        SelectedItemsEnum _selectionRequirements;
        string _comments;

        // Constructors
        public GpoHistory_DoSaveCommentsAction(SelectedItemsEnum selectionRequirements)
        {
            _selectionRequirements = selectionRequirements;
            _gpoHistoryItem = base.GetSelectedHistoryItem(0);
            // The comment text is captured at construction, so edits made after the action is
            // built are not saved.
            _comments = _historyControl.ultraTextEditorComments.Text;
        }

        public override void Execute()
        {
            if (_gpoHistoryItem == null)
            {
                return;
            }
            if (base.SelectedItemCountOkay(_selectionRequirements))
            {
                // The comment is stored on the item and then saved, in that order.
                _gpoHistoryItem.m_sComment = _comments;
                _gpoHistoryItem.SaveComment();
            }
                        
            new GpoHistory_RefreshTabAction().Execute();
        }
    }

    public class GpoHistory_DoRollbackAction : GpoHistoryAction {

        // Fields
        CWGPOHistory.GPOItem.GPOHistoryItem _gpoHistoryItem;
        SelectedItemsEnum _selectionRequirements;

        // Constructors
        public GpoHistory_DoRollbackAction(SelectedItemsEnum selectionRequirements)
        {
            _selectionRequirements = selectionRequirements;
            // Only the first selected row is used as the rollback target.
            _gpoHistoryItem = base.GetSelectedHistoryItem(0);
        }

        public override void Execute()
        {
            if (_gpoHistoryItem == null)
            {
                return;
            }
            if (base.SelectedItemCountOkay(_selectionRequirements))
            {
                // Rollback runs only when the selection count check passes, and the refresh still
                // follows either way.
                _gpoHistoryItem.Rollback();
            }

            new GpoHistory_RefreshTabAction().Execute();
        }
    }
}
