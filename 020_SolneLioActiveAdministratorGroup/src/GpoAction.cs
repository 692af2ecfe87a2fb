/*
 * Base for actions on the GPO tab. The constructor looks up the browser, summary, links and
 * group-filter controls from the framework manager, and the protected helpers read the user's
 * current choice from them. Selection comes from two places: the browser tree, whose active or
 * selected nodes carry GPOs or wrapped domain controllers in their tags, and the links and
 * group-filter grids, whose selected items are resolved through their tag objects. Loaded GPO
 * lists are kept on the shared group policy manager. A few members persist the domain-controller
 * list and the last open tab in user settings.
 */
using System;
using System.Collections.Specialized;
using System.DirectoryServices.ActiveDirectory;
using System.DirectoryServices;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Microsoft.SqlServer.MessageBox;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Group_Policy.UI;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
	public class GpoAction : GroupPolicyAction
	{

		#region Constructors and Destructor

        public GpoAction()
		{
			// Lookups happen once, after the base constructor, so derived actions find ready
			// references in Execute; an existing action keeps the references it found here.
			GetRegisteredControls();
		}

		#endregion
		#region Fields

		protected GpoSummaryControl _gpoSummaryControl;
		protected GpoLinksControl _gpoLinksControl;
		protected GpoGroupFiltersControl _gpoGroupFiltersControl;
		protected GpoBrowserControl _gpoBrowserControl;
        protected DomainController _selectedDomainController; 
		protected ComboBoxTool _comboDomainsToSearch;
		protected UltraTree _gpoTreeView;

		#endregion

		#region Private Methods

		private void GetRegisteredControls()
		{
			_gpoBrowserControl = (GpoBrowserControl)_frameworkManager.GetRegisteredControl("GPO_BROWSER");
			_gpoSummaryControl = (GpoSummaryControl)_frameworkManager.GetRegisteredControl("GPO_SUMMARY");
			_gpoLinksControl = (GpoLinksControl)_frameworkManager.GetRegisteredControl("GPO_LINKS");
			_gpoGroupFiltersControl = (GpoGroupFiltersControl)_frameworkManager.GetRegisteredControl("GPO_GROUP_FILTERS");

			if (_gpoBrowserControl != null)
			{
				// The tree and the Domains combo are taken from their host controls only when
				// those were found, so either field may stay null.
				_gpoTreeView = _gpoBrowserControl.treeViewMain;
			}
			if (_gpoLinksControl != null)
			{
				// Looked up by the tool key "Domains" in the links control's toolbar manager; the
				// direct cast requires that tool to be a combo box.
				_comboDomainsToSearch = (ComboBoxTool)_gpoLinksControl.ultraToolbarsManager1.Tools["Domains"];
			}
		}

		#endregion

		#region Protected Methods

		protected CWGPOList.GroupPolicyObjectList GetListOfAllGpoObjects(DomainController dc)
		{
			// Each call replaces the manager's CWGPOList with a new one and stores the loaded list
			// on the manager, so other actions reading theGroupPolicyObjectList see the latest
			// load for this controller.
			_groupPolicyManager.CWGPOList = new CWGPOList();
			if (_groupPolicyManager.CWGPOList != null)
			_groupPolicyManager.theGroupPolicyObjectList = _groupPolicyManager.CWGPOList.GetGroupPolicyObjectList(dc.Name); 
            return _groupPolicyManager.theGroupPolicyObjectList;
		}

        protected CWGPOList GetCWGPOList()
        {
            // Created lazily and kept on the shared manager, so repeated calls return the same
            // instance until GetListOfAllGpoObjects replaces it.
            if (_groupPolicyManager.CWGPOList == null)
            _groupPolicyManager.CWGPOList = new CWGPOList(); 
            return _groupPolicyManager.CWGPOList;
        }

		protected Selected GetListOfSelectedGpoLinkItems()
		{
			Selected selectedItems = _gpoLinksControl.ultraGridGpoLinks.Selected; 
			return selectedItems;
		}

		protected CWGPOList.CWGroupPolicyObject.CWGPOLinkItem GetSelectedGpoLinkItem()
		{
			// The tag of the selected grid item is cast directly, so a tag of another non-null
			// type throws InvalidCastException rather than returning null.
			Selected selectedItems = _gpoLinksControl.ultraGridGpoLinks.Selected;
            object tagObject = GetSelectedTagObject(selectedItems);
			return (CWGPOList.CWGroupPolicyObject.CWGPOLinkItem)tagObject;
		}

		protected CWGPOList.CWGroupPolicyObject.CWSecurityGroupFilterItem GetSelectedGroupFilterItem()
		{
			Selected selectedItems = _gpoGroupFiltersControl.ultraGridGpoGroupFilters.Selected;
            object tagObject = GetSelectedTagObject(selectedItems);
			return (CWGPOList.CWGroupPolicyObject.CWSecurityGroupFilterItem)tagObject;
		}

		protected CWGPOList.CWGroupPolicyObject GetActiveGpo()
		{
			// Returns null when the browser control is missing, when no node is active, or when
			// the active node's tag is not a GPO.
			if (_gpoBrowserControl == null)
				return null;

			UltraTreeNode node = _gpoBrowserControl.treeViewMain.ActiveNode;
			if (node == null)
			{
				return null;
			}
			else
			{
				return node.Tag as CWGPOList.CWGroupPolicyObject;
			}
		}

		protected DomainController GetSelectedDomainController()
		{
			try
			{
				// The active node's own tag is tried first; if it wraps no domain controller, its
				// parent's tag is tried, so a node directly below a controller node still resolves
				// to that controller.
				DomainController dc = GetDomainControllerFromTreeNode(_gpoBrowserControl.treeViewMain.ActiveNode);
				if (dc != null)
					return dc;

				if (_gpoBrowserControl.treeViewMain.ActiveNode != null)
					dc = GetDomainControllerFromTreeNode(_gpoBrowserControl.treeViewMain.ActiveNode.Parent);
				return dc;
			}
			catch (Exception ex)
			{
				// Any failure is reported in a message box owned by the open form named Framework,
				// and the caller gets null.
				ExceptionMessageBox box = new ExceptionMessageBox(ex);
				box.Show(Application.OpenForms["Framework"]);
				return null;
			}
		}

        protected DomainController GetDomainControllerFromTreeNode(UltraTreeNode treeNode)
		{
			if (treeNode == null || treeNode.Tag == null)
			{
				return null;
			}

            // Only tags wrapped in TagObjectHelper can yield a controller; a bare DomainController
            // or ADObject tag gives null.
            if (treeNode.Tag is TagObjectHelper)
            {
                TagObjectHelper tagHelper = treeNode.Tag as TagObjectHelper;
                if (tagHelper == null || tagHelper.WrappedObject == null)
                {
                    return null;
                }
                return tagHelper.WrappedObject as DomainController;
            }
            else
            {
                return null;
            }
		}

		protected Domain GetSelectedDomain()
		{
			// Null whenever no controller can be found for the active node or its parent.
			DomainController dc = GetSelectedDomainController();
			if (dc == null)
			{
				return null;
			}
			return dc.Domain;
		}

		protected CWGPOList.GroupPolicyObjectList GetSelectedGpoList()
		{
			CWGPOList.GroupPolicyObjectList cwgpoList = new CWGPOList.GroupPolicyObjectList();
			SelectedNodesCollection selectedNodes = _gpoBrowserControl.treeViewMain.SelectedNodes;
			// Nodes whose tag is not a GPO are skipped, so a mixed selection yields only its GPOs
			// and an empty selection yields an empty list.
			foreach (UltraTreeNode node in selectedNodes)
			{
				CWGPOList.CWGroupPolicyObject gpo = node.Tag as CWGPOList.CWGroupPolicyObject;
				if (gpo != null)
					cwgpoList.Add(gpo);
			}

			return cwgpoList;
		}

		protected StringCollection SaveGPODCs(DomainControllerList dcList)
		{
			// Saves the controller names to user settings and returns the collection as read back
			// from those settings.
			Properties.Settings.Default.GPODCs = dcList.Names;
			Properties.Settings.Default.Save();
			return Properties.Settings.Default.GPODCs;
		}

		public void SaveGPOSavedTab(string tabKey)
		{
			Properties.Settings.Default.GpoTabKey = tabKey;
			Properties.Settings.Default.Save();
		}

		public string LoadGPOSavedTab()
		{
			return Properties.Settings.Default.GpoTabKey;
		}

		/// <summary>
		/// Clears the left images, then takes one of two paths. While ShowUnlinkedGPOs is on, an
		/// unlinked GPO gets dark red text and the link-delete image. Otherwise those overrides are
		/// reset and the icon is chosen from whether computer and user settings are enabled.
		/// </summary>
		protected void UpdateNodeImages(UltraTreeNode node)
		{
			node.LeftImages.Clear();
			CWGPOList.CWGroupPolicyObject cwGpo = node.Tag as CWGPOList.CWGroupPolicyObject;
			if (_groupPolicyManager.ShowUnlinkedGPOs && !cwGpo.IsLinked())
			{
				node.Override.NodeAppearance.ForeColor = Color.DarkRed;
				node.Override.NodeAppearance.Image = Resource1.link_delete;
			}
			else
			{
				node.Override.NodeAppearance.ResetForeColor();
				node.Override.NodeAppearance.ResetImage();
				SetGpoIcon(cwGpo.IsComputerSettingsEnabled(), cwGpo.IsUserSettingsEnabled(), node);
			}
		}

		#endregion

	}
}
