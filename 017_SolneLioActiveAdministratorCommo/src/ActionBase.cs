/*
 * Shared base for UI actions in an Active Directory administration tool, with helpers that the
 * actions call to decorate grids, trees and list views with icons and colours, toggle toolbars and
 * menus, and read the directory and the registry. The constructor pulls singleton framework and
 * navigation managers and their image lists into fields, and the icon helpers index into those
 * lists. Directory helpers bind DirectoryEntry and DirectorySearcher objects per call, so each
 * call may contact a domain controller. StartProgress, UpdateProgress and EndProgress share the
 * framework status bar's "StatusMessage" and "ProgressBar" panels and are meant to be called in
 * that order.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Drawing;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinStatusBar;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Win32;
using Microsoft.SqlServer.MessageBox;
using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Common
{
	public class ActionBase
	{
		/// <summary>
		/// Compared as a string against the first value of the PrimaryGroupID attribute read back
		/// from the directory search in IsDomainControllerRODC.
		/// </summary>
		public const string RODC_PRIMARY_GROUP_ID = "521";
		public const string RODC_PRIMARY_GROUP_ATTRIBUTE_NAME = "PrimaryGroupID"; 
		
		/// <summary>
		/// Both managers are read from their singleton Instance properties in the constructor, so
		/// every action shares the same framework state, image lists and status bar.
		/// </summary>
		protected FrameworkManager _frameworkManager;
		protected NavigationManager _navigationManager;
		/// <summary>
		/// General icon list indexed by casting an ImageEnums value to int, so the enum order must
		/// match the image order in this list.
		/// </summary>
		protected ImageList _imageList;
		protected ImageList _activeDirectoryImageList; // Used for user/group icons in grids, etc.
		/// <summary>
		/// Starts as the framework main window handle and can be replaced through MainWindowHandle.
		/// </summary>
		protected IntPtr _handle;
		/// <summary>
		/// Registry subkey path and value name for the template background threading preference;
		/// the hive is chosen by whoever opens the key, for example HKLM through OpenRegistryKey.
		/// </summary>
		protected string _registryKeyPathForTemplateBackgroundThreading = @"SOFTWARE\Small Wonders Software\Active Administrator\Preferences";
		protected string _registryKeyNameForTemplateBackgroundThreading = "TemplateBackgroundThreading";

		/// <summary>
		/// Image lists are copied from the framework manager before anything else, so the icon
		/// helpers work as soon as the derived constructor runs; the log entry names the concrete
		/// derived class, not ActionBase.
		/// </summary>
		public ActionBase()
		{
			_frameworkManager = FrameworkManager.Instance;
			_navigationManager = NavigationManager.Instance;
			_imageList = _frameworkManager.ImageList;
			_activeDirectoryImageList = _frameworkManager.ActiveDirectoryImageList;
			LogAction("Executing Action", this);
			_handle = _frameworkManager.MainWindowHandle;
		}

		/// <summary>
		/// The base implementation only resets the status bar progress display through EndProgress.
		/// </summary>
		public virtual void Execute()
		{
			EndProgress();
		}

		/// <summary>
		/// Logs only the last dot-separated part of the runtime type name, e.g. "X.Y.RefreshAction"
		/// is logged as "RefreshAction"; o must not be null.
		/// </summary>
		protected void LogAction(string message, object o)
		{
			string[] actionTokens = o.GetType().ToString().Split('.');
			EventLogger.WriteToEventLog(message, actionTokens[actionTokens.Length - 1]);
		}

		public IntPtr MainWindowHandle
		{
			get { return _handle;}
			set { _handle = value;}
		}

		protected void FeatureNotImplemented()
		{
			MessageBox.Show("This feature is not yet implemented. \n\nReference class: " + this.GetType().ToString(), "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		/// <summary>
		/// Does nothing when the application has no active form, e.g. when another program has
		/// focus.
		/// </summary>
		protected void BeginCursor()
		{
			if (Form.ActiveForm != null)
				Form.ActiveForm.Cursor = Cursors.WaitCursor;
		}

		protected void EndCursor()
		{
			if (Form.ActiveForm != null)
				Form.ActiveForm.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Adds the image to the node's LeftImages rather than replacing it, so repeated calls
		/// stack several icons on one node.
		/// </summary>
		protected void SetIcon(UltraTreeNode tn, ImageEnums imageEnum)
		{
			tn.LeftImages.Add(_imageList.Images[(int)imageEnum]);
		}

		protected void SetIcon(UltraListViewItem lvi, ImageEnums imageEnum)
		{
			lvi.Appearance.Image = _imageList.Images[(int)imageEnum];
		}

		protected void SetIcon(UltraGridRow gridRow, int columnIndex, ImageEnums imageEnum)
		{
			gridRow.Cells[columnIndex].Appearance.Image = _imageList.Images[(int)imageEnum];
		}

		/// <summary>
		/// Unlike the general SetIcon overloads, these add or assign the index returned by
		/// AdIconHelper rather than an Image object.
		/// </summary>
		protected void SetADIcon(UltraTreeNode tn, string className, bool selectedFlag, bool disabledFlag)
		{
            tn.LeftImages.Add(AdIconHelper.GetAdObjectImageIndex(className, selectedFlag, disabledFlag));
		}

		protected void SetADIcon(UltraListViewItem lvi, string className)
		{
			lvi.Appearance.Image = AdIconHelper.GetAdObjectImageIndex(className, false, false);
		}

		protected void SetADIcon(UltraGridRow gridRow, int columnIndex, string className, bool selectedFlag, bool disabledFlag)
		{
			// Pass bool to tell what icon state to use
            gridRow.Cells[columnIndex].Appearance.Image = AdIconHelper.GetAdObjectImageIndex(className, selectedFlag, disabledFlag);
		}

		/// <summary>
		/// Unlike SetADIcon, this looks the index up in the Active Directory image list and returns
		/// the actual Image, which grid cells need.
		/// </summary>
		protected Image GetImageFromActiveDirectoryImageList(string className, bool selectedFlag, bool disabledFlag)
		{
			// Pass bool to tell what icon state to use
			int index = AdIconHelper.GetAdObjectImageIndex(className, selectedFlag, disabledFlag);
			Image image = _activeDirectoryImageList.Images[index] as Image;
			return image;
		}

		/// <summary>
		/// Three cases: both settings enabled, both disabled, or exactly one disabled, which shares
		/// a single icon whichever side is off.
		/// </summary>
		protected void SetGpoIcon(bool computerEnabled, bool userEnabled, UltraTreeNode tn)
		{
			// Set the icon
			if (computerEnabled && userEnabled)
				tn.LeftImages.Add(_imageList.Images[(int)ImageEnums.GpoBothEnabled]);
			else if (!computerEnabled && !userEnabled)
				tn.LeftImages.Add(_imageList.Images[(int)ImageEnums.GpoBothDisabled]);
			else
				tn.LeftImages.Add(_imageList.Images[(int)ImageEnums.GpoOneDisabled]);
		}

		protected void SetGpoIcon(bool computerEnabled, bool userEnabled, UltraListViewItem lvi)
		{
			// Set the icon
			if (computerEnabled && userEnabled)
				lvi.Appearance.Image = _imageList.Images[(int)ImageEnums.GpoBothEnabled];
			else if (!computerEnabled && !userEnabled)
				lvi.Appearance.Image = _imageList.Images[(int)ImageEnums.GpoBothDisabled];
			else
				lvi.Appearance.Image = _imageList.Images[(int)ImageEnums.GpoOneDisabled];
		}

		protected void SetGpoIcon(int columnIndex, bool computerEnabled, bool userEnabled, UltraGridRow gridRow)
		{
			// Set the icon
			if (computerEnabled && userEnabled)
				gridRow.Cells[columnIndex].Appearance.Image = _imageList.Images[(int)ImageEnums.GpoBothEnabled];
			else if (!computerEnabled && !userEnabled)
				gridRow.Cells[columnIndex].Appearance.Image = _imageList.Images[(int)ImageEnums.GpoBothDisabled];
			else
				gridRow.Cells[columnIndex].Appearance.Image = _imageList.Images[(int)ImageEnums.GpoOneDisabled];
		}

		/// <summary>
		/// Column layout: 0 GPO state, 1 computer traffic light, 2 user traffic light, 3 linked-to
		/// object type.
		/// </summary>
		protected void SetRsopIcons(AAHelper.CWGPOContainer.CWGPOContainerRSoP rsop, AAHelper.CWGPOList.CWGroupPolicyObject gpo, UltraGridRow gridRow)
		{
			// Set GPO icon
			SetGpoIcon(0, gpo.IsComputerSettingsEnabled(), gpo.IsUserSettingsEnabled(), gridRow);

			// Set User and Computer Traffic Light icons. A green light means the RSOP TRUE value is true, otherwise it's set to red.
			if (rsop._AppliesToComputer == true)
				SetIcon(gridRow, 1, ImageEnums.TrafficLightGreen);
			else
				SetIcon(gridRow, 1, ImageEnums.TrafficLightRed);
			if (rsop._AppliesToUser == true)
				SetIcon(gridRow, 2, ImageEnums.TrafficLightGreen);
			else
				SetIcon(gridRow, 2, ImageEnums.TrafficLightRed);

			// Set linked-to icon
			SetLinkedToIcon(gridRow, 3, rsop._strLinkPath);
		}

		/// <summary>
		/// A local machine item gets the machine icon in column 0; any other item gets a GPO or GPO
		/// error icon chosen by m_bApply in the GPOorDelta column.
		/// </summary>
		protected void SetRsopIcons(AAHelper.CWRSoP.CWRSoPItem rsop, char deltaChar, UltraGridRow gridRow)
		{
			// Set GPO or Local Machine icon	
			if (rsop.GetGPOLink() == (int)LinkEnums.LocalMachine)
				SetIcon(gridRow, 0, ImageEnums.Machine);
			else
				if (rsop.m_bApply == false)
					SetIcon(gridRow, (int)RSOPResult.Column.GPOorDelta, ImageEnums.GpoError);
				else
					SetIcon(gridRow, (int)RSOPResult.Column.GPOorDelta, ImageEnums.Gpo);

			// If RSOP item is a delta, add delta plus/minus icon and change text color
			if (deltaChar == '+')
			{
				// The cell holds a single Appearance.Image, so the delta icon replaces whatever
				// icon the GPOorDelta cell already had.
				SetIcon(gridRow, (int)RSOPResult.Column.GPOorDelta, ImageEnums.DeltaAdd);
				ChangeRowColor(gridRow, Color.Blue);
			}
			else
			if (deltaChar == '-')
			{
				SetIcon(gridRow, (int)RSOPResult.Column.GPOorDelta, ImageEnums.DeltaMinus);
				ChangeRowColor(gridRow, Color.Red);
			}

			// Set Apply traffic light
			if (rsop.m_bApply == true)
				SetIcon(gridRow, (int)RSOPResult.Column.Apply, ImageEnums.TrafficLightGreen);
			else
				SetIcon(gridRow, (int)RSOPResult.Column.Apply, ImageEnums.TrafficLightRed);

			// Set Linked To
			SetLinkedToIcon(gridRow, 2, rsop.m_strLinkPath);
		}

		/// <summary>
		/// Binding the LDAP path and reading SchemaClassName goes to the directory; classes other
		/// than the four listed leave the cell image unchanged.
		/// </summary>
		protected void SetLinkedToIcon(UltraGridRow gridRow, int columnIndex, string linkedToLdapPath)
		{
			// Set linked-to icon
			DirectoryEntry de = new DirectoryEntry(linkedToLdapPath);
			switch (de.SchemaClassName)
			{
				case "computer":
					SetIcon(gridRow, columnIndex, ImageEnums.Machine);
					break;
				case "site":
					SetIcon(gridRow, columnIndex, ImageEnums.Site);
					break;
				case "domainDNS":
					SetIcon(gridRow, columnIndex, ImageEnums.Domain);
					break;
				case "organizationalUnit":
					SetIcon(gridRow, columnIndex, ImageEnums.OrganizationalUnit);
					break;
			}
		}

		protected void SetRepositoryIcon(UltraGridRow gridRow, int columnIndex, bool checkedOut)
		{
			if (checkedOut == true) // 30 = YellowStar
				gridRow.Cells[columnIndex].Appearance.Image = _imageList.Images[(int)ImageEnums.YellowStar];
			else
				gridRow.Cells[columnIndex].Appearance.Image = _imageList.Images[(int)ImageEnums.GreenStar];
		}

		/// <summary>
		/// Class names other than exactly "user" or "group" (case-sensitive) leave the cell
		/// unchanged.
		/// </summary>
		protected void SetUserGroupIcon(UltraGridRow gridRow, int index, string className)
		{
			
			if (className == "user")
				SetUserIcon(gridRow, index);
			else if (className == "group")
				SetGroupIcon(gridRow, index);
		}

		protected void SetUserGroupIcon(UltraGridRow gridRow, int index, bool isGroup)
		{
			if (!isGroup)
				SetUserIcon(gridRow, index);
			else
				SetGroupIcon(gridRow, index);
		}

		protected void SetUserIcon(UltraGridRow gridRow, int index)
		{
			// False for both to get the image
			gridRow.Cells[index].Appearance.Image = GetImageFromActiveDirectoryImageList("user", false, false);
		}

		protected void SetGroupIcon(UltraGridRow gridRow, int index)
		{
			// False for both to get the image
			gridRow.Cells[index].Appearance.Image = GetImageFromActiveDirectoryImageList("group", false, false);
		}

		protected void SetOUIcon(UltraGridRow gridRow, int index)
		{
			SetIcon(gridRow, index, ImageEnums.OrganizationalUnit);
		}

		/// <summary>
		/// Any ACE type not starting with "Allow" (case-sensitive) gets the red deny icon, not only
		/// types starting with "Deny"; a null aceType throws.
		/// </summary>
		protected void SetAllowDenyIcon(UltraGridRow gridRow, int index, string aceType)
		{
			if (aceType.StartsWith("Allow"))
				gridRow.Cells[index].Appearance.Image = _imageList.Images[(int)ImageEnums.GreenCheck];
			else
				gridRow.Cells[index].Appearance.Image = _imageList.Images[(int)ImageEnums.RedDiagonal];
		}

		/// <summary>
		/// Columns: 0 allow/deny, 1 ACE origin, 2 account type. The origin flags are checked in a
		/// fixed precedence, active template over default over inherited over explicit, so a row
		/// that is both inherited and default shows the default icon.
		/// </summary>
		protected void SetPermissionsIcons(UltraGridRow gridRow, string type, bool isInherited, bool isDefault, bool isActiveTemplate, bool isGroup)
		{
			SetUserGroupIcon(gridRow, 2, isGroup);
			SetAllowDenyIcon(gridRow, 0, type);

			// Active Template
			if (isActiveTemplate)
				SetIcon(gridRow, 1, ImageEnums.ActiveTemplateAce);
			// Default
			else if (isDefault)
				SetIcon(gridRow, 1, ImageEnums.DefaultAce);
			// Inherited
			else if (isInherited)
				SetIcon(gridRow, 1, ImageEnums.InheritedAce);
			// Explicit
			else
				SetIcon(gridRow, 1, ImageEnums.ExplicitAce);
		}

		protected void SetATPermissionsIcons(UltraGridRow gridRow, bool isBroken, bool isGroup)
		{
			if (isBroken)
				SetIcon(gridRow, 1, ImageEnums.Shield_Red);
			else
				SetIcon(gridRow, 1, ImageEnums.Shield_Green);
			if (isGroup)
				SetGroupIcon(gridRow, 0);
			else
				SetUserIcon(gridRow, 0);
		}

		/// <summary>
		/// Matching is case-insensitive via ToUpper; any other description leaves column 0 without
		/// an icon.
		/// </summary>
		protected void SetGPOEventIcons(UltraGridRow gridRow, string eventTypeDescription)
		{
			if (eventTypeDescription.ToUpper() == "INFORMATION")
				SetIcon(gridRow, 0, ImageEnums.Information);
			else if (eventTypeDescription.ToUpper() == "WARNING")
				SetIcon(gridRow, 0, ImageEnums.Warning);
			else if (eventTypeDescription.ToUpper() == "ERROR")
				SetIcon(gridRow, 0, ImageEnums.Error);
		}

		protected void SetATDelegationLinkIcons(AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate.ATDelegationLink link, UltraGridRow gridRow)
		{
			// User or Group Icon
			SetUserGroupIcon(gridRow, 0, link.AccountIsAGroup);
			// OU Icon
			SetOUIcon(gridRow, 1);
		}

		/// <summary>
		/// Uses the same precedence as SetPermissionsIcons so a row's text colour always agrees
		/// with its origin icon.
		/// </summary>
		protected void SetPermissionsRowColor(UltraGridRow row, bool isInherited, bool isDefault, bool isActiveTemplate)
		{
			// Active Template
			if (isActiveTemplate)
				ChangeRowColor(row, Color.Green);
			// Default
			else if (isDefault)
				ChangeRowColor(row, Color.Black);
			// Inherited
			else if (isInherited)
				ChangeRowColor(row, Color.Gray);
			// Explicit
			else
				ChangeRowColor(row, Color.Blue);
		}

		protected void SetATPermissionsRowColor(UltraGridRow row, bool isBroken)
		{
			if (isBroken)
				ChangeRowColor(row, Color.Red);
			else
				ChangeRowColor(row, Color.Green);
		}

		protected void ChangeRowColor(UltraGridRow row, Color color)
		{
			row.Appearance.ForeColor = color;
		}

		/// <summary>
		/// Shows an error box and returns false when the count is wrong, e.g. three rows selected
		/// with ExactlyTwoRequired; an unlisted enum value returns false with no message.
		/// </summary>
		protected bool SelectedItemCountOkay(SelectedItemsEnum selectedItemsRequired, Selected selected)
		{
			switch (selectedItemsRequired)
			{
				case SelectedItemsEnum.DontCare:
					return true;
				case SelectedItemsEnum.ExactlyOneRequired:
					if (selected.Rows.Count == 1)
						return true;
					else
					{
						MessageBox.Show("Please select one item to perform this action.", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				case SelectedItemsEnum.ExactlyTwoRequired:
					if (selected.Rows.Count == 2)
						return true;
					else
					{
						MessageBox.Show("Please select two items to perform this action.", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				case SelectedItemsEnum.TwoOrMoreRequired:
					if (selected.Rows.Count >= 2)
						return true;
					else
					{
						MessageBox.Show("Please select two or more items to perform this action.", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				default:
					return false;
			}
		}

		/// <summary>
		/// Returns the Tag of the first selected row's UltraDataRow, so the grid must be bound to
		/// an UltraDataSource or the cast throws; returns null when nothing is selected.
		/// </summary>
		protected object GetSelectedTagObject(Selected selected)
		{
			if (selected.Rows.Count >= 1)
			{
				UltraGridRow gridRow = (UltraGridRow)selected.Rows[0];
				UltraDataRow dataRow = (UltraDataRow)gridRow.ListObject;
				return dataRow.Tag;
			}
			else
				return null;
		}

		protected void ClearSelectedAndActiveRows(UltraGrid grid)
		{
			grid.ActiveRow = null;
			grid.Selected.Rows.Clear();
		}

		protected string GetActiveNodePath(UltraTree tv)
		{
			if (tv.ActiveNode != null)
				return tv.ActiveNode.FullPath;
			else
				return null;
		}

		/// <summary>
		/// Records only the top-level nodes' expanded flags, in order, so it restores correctly
		/// only if the same top-level nodes come back in the same order.
		/// </summary>
		protected List<bool> SaveTreeViewState(UltraTree tv)
		{
			List<bool> stateList = new List<bool>();

			foreach (UltraTreeNode tn in tv.Nodes)
				stateList.Add(tn.Expanded);

			return stateList;
		}

		/// <summary>
		/// If the tree now has more top-level nodes than the saved list, the extra nodes keep their
		/// current expanded state.
		/// </summary>
		protected void RestoreTreeViewState(UltraTree tv, List<bool> stateList)
		{
			int index = 0;

			foreach (UltraTreeNode tn in tv.Nodes)
			{
				if (stateList.Count > index)
					tn.Expanded = stateList[index++];
			}
		}

		/// <summary>
		/// The placeholder child makes the node show an expander before its real children exist.
		/// </summary>
		protected void AddDummyChildNode(UltraTreeNode tn)
		{
			UltraTreeNode childNode = new UltraTreeNode();
			childNode.Text = "<error>";
			tn.Nodes.Add(childNode);
		}

		protected TagObjectHelper GetTagObjectHelper(UltraTreeNode node)
		{
			return node.Tag as TagObjectHelper;			
		}

		/// <summary>
		/// Accepts either a TagObjectHelper wrapping a DomainController or a bare DomainController
		/// in Tag; anything else, including an ADObject, gives null.
		/// </summary>
		protected DomainController GetTagObjectAsDomainController(UltraTreeNode node)
		{
			if (node.Tag == null)
				return null;
			if (node.Tag is TagObjectHelper)
				return (node.Tag as TagObjectHelper).WrappedObject as DomainController;
			else if (node.Tag is System.DirectoryServices.ActiveDirectory.DomainController)
				return node.Tag as DomainController;
			else if (node.Tag is ADObject)
				return null;
			else
				return null;
		}

        /// <summary>
        /// Same unwrapping rule as GetTagObjectAsDomainController, but returns the tag as an
        /// ADObject.
        /// </summary>
        protected ADObject GetTagObjectAsADObject(UltraTreeNode node)
        {
            if (node.Tag == null)
                return null;
            if (node.Tag is TagObjectHelper)
                return (node.Tag as TagObjectHelper).WrappedObject as ADObject;
            else if (node.Tag is ADObject)
                return node.Tag as ADObject;
            else
                return null;

        }

		/// <summary>
		/// Silently ignores a null list view so callers need not check whether the view exists.
		/// </summary>
		protected void AddItemToListView(UltraListView listView, string displayName, object tagObject, ImageEnums imageEnum)
		{
			if (listView == null)
				return;

			UltraListViewItem lvi = new UltraListViewItem();
			lvi.Tag = tagObject;
			lvi.Value = displayName;
			SetIcon(lvi, imageEnum);
			listView.Items.Add(lvi);
		}

		protected string GetSelectedItem(UltraListView listView)
		{
			if (listView == null || listView.ActiveItem == null)
				return null;

			return listView.ActiveItem.Text;
		}

		/// <summary>
		/// Only the first item whose text matches exactly is activated and added to the selection;
		/// the loop stops there.
		/// </summary>
		protected void SelectListViewItem(UltraListView listView, string selectedItemText)
		{
			if (listView == null || selectedItemText == null)
				return;

			foreach (UltraListViewItem lvi in listView.Items)
			{
				if (lvi.Text == selectedItemText)
				{
					lvi.Activate();
					listView.SelectedItems.Add(lvi);
					break;
				}
			}
		}

		/// <summary>
		/// Tags both the data row and its grid row so either can be used to recover the object. The
		/// grid row is looked up by list index and can be null if the grid has not produced it, so
		/// callers must allow a null return.
		/// </summary>
		protected UltraGridRow AddDataRow(object[] columns, UltraDataSource dataSource, object tagObject, UltraGrid grid)
		{
			UltraDataRow dataRow = dataSource.Rows.Add(columns);
			dataRow.Tag = tagObject;
			UltraGridRow gridRow = grid.Rows.GetRowWithListIndex(dataRow.Index);
			if (gridRow != null)
				gridRow.Tag = tagObject;
			return gridRow;
		}

		/// <summary>
		/// Returns the data source index, which callers pass as parentRowIndex to
		/// AddChildDataRowToParentRow.
		/// </summary>
		protected int AddParentRow(string[] columns, UltraDataSource dataSource)
		{
			UltraDataRow dataRow = dataSource.Rows.Add(columns);
			return dataRow.Index;
		}

		protected int AddParentRow(UltraGrid grid, string[] columns, UltraDataSource dataSource, ImageEnums imageIndex)
		{
			UltraDataRow dataRow = dataSource.Rows.Add(columns);
			UltraGridRow gridRow = grid.Rows.GetRowWithListIndex(dataRow.Index);
			SetIcon(gridRow, 0, imageIndex);

			return dataRow.Index;
		}

		protected bool IsParentRowSelected(UltraGrid grid)
		{
			if (grid.ActiveRow.Cells[0].Value == "Modeling of User GPOs" || grid.ActiveRow.Cells[0].Value == "Modeling of Computer GPOs")
				return true;

			return false;
		}

		/// <summary>
		/// Adds to child band 0 and then indexes grid.Rows by the same parentRowIndex as the data
		/// source, which requires the grid's top-level row order to match the data source order.
		/// </summary>
		protected UltraGridRow AddChildDataRowToParentRow(int parentRowIndex, string[] columns, UltraDataSource dataSource, object tagObject, UltraGrid grid)
		{
			UltraDataRowsCollection childRows = dataSource.Rows[parentRowIndex].GetChildRows(0);
			UltraDataRow dataRow = childRows.Add(columns);
			dataRow.Tag = tagObject;
			UltraGridRow gridRow = grid.Rows[parentRowIndex].ChildBands[0].Rows[dataRow.Index];
			gridRow.Tag = tagObject;
			return gridRow;
		}

		/// <summary>
		/// Applies to every tool the manager holds, not just one toolbar, since it walks the
		/// manager's full Tools collection.
		/// </summary>
		protected void DisableToolbar(UltraToolbarsManager toolbarsManager)
		{
			foreach (ToolBase tool in toolbarsManager.Tools)
				tool.SharedProps.Enabled = false;
		}

		protected void EnableToolbar(UltraToolbarsManager toolbarsManager)
		{
			foreach (ToolBase tool in toolbarsManager.Tools)
				tool.SharedProps.Enabled = true;
		}

		protected void DisableTool(UltraToolbarsManager toolbarsManager, string key)
		{
			toolbarsManager.Tools[key].SharedProps.Enabled = false;
		}

		protected void EnableTool(UltraToolbarsManager toolbarsManager, string key)
		{
			toolbarsManager.Tools[key].SharedProps.Enabled = true;
		}

		protected void SetTool(UltraToolbarsManager toolbarsManager, string key, bool enabledFlag)
		{
			toolbarsManager.Tools[key].SharedProps.Enabled = enabledFlag;
		}

		protected void ConfigureMenuItem(ContextMenuStrip contextMenuStrip, string menuItemName, bool enabled)
		{
			contextMenuStrip.Items[menuItemName].Enabled = enabled;
		}

		protected void ConfigureMenuItem(ToolStripItem toolStripItem, bool enabled)
		{
			toolStripItem.Enabled = enabled;
		}

		protected void EnableMenuItem(ToolStripItem toolStripItem)
		{
			ConfigureMenuItem(toolStripItem, true);
		}

		protected void DisableMenuItem(ToolStripItem toolStripItem)
		{
			ConfigureMenuItem(toolStripItem, false);
		}

		protected void EnableContextMenu(ContextMenuStrip contextMenuStrip)
		{
			ToolStripItemCollection menuItemCollection = contextMenuStrip.Items;

			foreach (ToolStripItem item in menuItemCollection)
				item.Enabled = true;
		}

		protected void DisableContextMenu(ContextMenuStrip contextMenuStrip)
		{
			ToolStripItemCollection menuItemCollection = contextMenuStrip.Items;

			foreach (ToolStripItem item in menuItemCollection)
				item.Enabled = false;
		}

		/// <summary>
		/// Any exception from setting Visible is swallowed, so ShowContextMenu and HideContextMenu
		/// keep going through every item even if one fails.
		/// </summary>
		protected void ShowMenuItem(ToolStripItem toolStripItem)
		{
			try
			{
				toolStripItem.Visible = true;
			}
			catch (Exception e)
			{
				;
			}
		}

		protected void HideMenuItem(ToolStripItem toolStripItem)
		{
			try
			{

				toolStripItem.Visible = false;
			}
			catch (Exception ex)
			{
			}
		}

		protected void ShowSubMenuItem(ToolStripMenuItem toolStripMenuItem, string subMenuItem)
		{
			toolStripMenuItem.DropDownItems[subMenuItem].Visible = true;
		}

		protected void HideSubMenuItem(ToolStripMenuItem toolStripMenuItem, string subMenuItem)
		{
			toolStripMenuItem.DropDownItems[subMenuItem].Visible = false;
		}

		protected void ShowContextMenu(ContextMenuStrip contextMenuStrip)
		{
			ToolStripItemCollection menuItemCollection = contextMenuStrip.Items;

			foreach (ToolStripItem item in menuItemCollection)
				ShowMenuItem(item);
		}

		protected void HideContextMenu(ContextMenuStrip contextMenuStrip)
		{
			ToolStripItemCollection menuItemCollection = contextMenuStrip.Items;

			foreach (ToolStripItem item in menuItemCollection)
				HideMenuItem(item);
		}

		/// <summary>
		/// The tree is cleared even when dcList is null, leaving it empty. Each node is tagged with
		/// a TagObjectHelper wrapping its controller, and the whole list is kept on tree.Tag.
		/// </summary>
		protected void AddDomainControllersToTree(DomainControllerList dcList, UltraTree tree)
		{
			tree.Nodes.Clear();

			if (dcList == null)
				return;

			tree.Tag = dcList;
			foreach (string name in dcList.Names)
			{
				UltraTreeNode tn = new UltraTreeNode();
                tn.Tag = new TagObjectHelper(dcList.Get(name), false);
				tn.Text = name;

				// Each call runs its own directory search, so building the tree costs one LDAP
				// query per domain controller.
				if (IsDomainControllerRODC(dcList.Get(name)))
				{
					tn.Override.NodeAppearance.Image = Resource1.server_lock;
					tn.Override.SelectedNodeAppearance.Image = Resource1.server_lock;
				}
				else
				{
					tn.Override.NodeAppearance.Image = Resource1.domain_controller;
					tn.Override.SelectedNodeAppearance.Image = Resource1.domain_controller;
				}
				tree.Nodes.Add(tn);

				// Placeholder child so every controller node can be expanded before its contents
				// are loaded.
				UltraTreeNode childNode = new UltraTreeNode();
				childNode.Text = "<Error>";
				tn.Nodes.Add(childNode);
			}
		}

		/// <summary>
		/// Builds the domain naming context from the DNS domain name, e.g. "corp.example.com"
		/// becomes "DC=corp,DC=example,DC=com", then looks up the computer object whose dnsHostName
		/// equals the controller name and compares its PrimaryGroupID with RODC_PRIMARY_GROUP_ID.
		/// </summary>
		private static bool IsDomainControllerRODC(DomainController dc)
		{
			try
			{
				string domainContainerPath = $"DC={dc.Domain.Name}".Replace(".", ",DC=");
				string domainControllerLDAPPath = $"LDAP://{domainContainerPath}";
				DirectoryEntry domainContainDE = new DirectoryEntry(domainControllerLDAPPath);

				DirectorySearcher ds = new DirectorySearcher(domainContainDE)
				{
					PropertiesToLoad = { RODC_PRIMARY_GROUP_ATTRIBUTE_NAME },
					Filter = $"(&(ObjectCategory=Computer)(dnsHostName={dc.Name})) "
				};

				// No match, a missing attribute (index 0 throws) or any directory error all end in
				// false, so false does not prove the controller is writable.
				SearchResult searchResult = ds.FindOne();
				if (searchResult != null)
				{
					return searchResult.Properties[RODC_PRIMARY_GROUP_ATTRIBUTE_NAME][0].ToString() == RODC_PRIMARY_GROUP_ID;
				}

			}
			catch (Exception ex)
			{}
			return false;
		}

        /// <summary>
        /// Same test as the private overload, but the caller supplies the LDAP path to search under
        /// and the controller's DNS host name.
        /// </summary>
        public bool IsDomainControllerRODC(string dnPath, string dcName)
        {
            try
            {
                DirectoryEntry domainContainDE = new DirectoryEntry(dnPath);

                DirectorySearcher ds = new DirectorySearcher(domainContainDE)
                {
                    PropertiesToLoad = { RODC_PRIMARY_GROUP_ATTRIBUTE_NAME },
                    Filter = $"(&(ObjectCategory=Computer)(dnsHostName={dcName})) "
                };

                SearchResult searchResult = ds.FindOne();
                if (searchResult != null)
                {
                    return searchResult.Properties[RODC_PRIMARY_GROUP_ATTRIBUTE_NAME][0].ToString() == RODC_PRIMARY_GROUP_ID;
                }

            }
            catch (Exception ex) { }
            return false;
        }

		/// <summary>
		/// Copies each controller into a new DomainControllerList in the collection's enumeration
		/// order.
		/// </summary>
		protected DomainControllerList ConvertToList(DomainControllerCollection dcCol)
		{
			DomainControllerList dcList = new DomainControllerList();
			foreach (DomainController dc in dcCol)
				dcList.Add(dc);
			return dcList;
		}

		/// <summary>
		/// Enumerates the controllers of the domain the current process is running in.
		/// </summary>
		protected DomainControllerList FindAllDomainControllers()
		{
			DomainControllerList dcList = new DomainControllerList();
			Domain domain = System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain();
			foreach (DomainController dc in domain.DomainControllers)
				dcList.Add(dc);
			return dcList;
		}

		/// <summary>
		/// Binds by server name with a DirectoryServer context; the name is logged before the call
		/// so the log shows which server was being contacted if the bind fails.
		/// </summary>
		protected DomainController GetDomainController(string dcName)
		{
			EventLogger.WriteToEventLog("Contacting Domain Controller [" + dcName + "]", "ActionBase.cs");
			DirectoryContext context = null;
			DomainController dc = null;
			context = new DirectoryContext(DirectoryContextType.DirectoryServer, dcName);
			dc = DomainController.GetDomainController(context);

			return dc;
		}

		/// <summary>
		/// Opens the subkey under HKLM writable and creates it if absent. On any failure, such as
		/// missing rights, it shows an exception box owned by the "Framework" form and returns
		/// null. The caller owns the returned key.
		/// </summary>
		protected RegistryKey OpenRegistryKey(string path)
		{
			try
			{
				RegistryKey key = Registry.LocalMachine.OpenSubKey(path, true);

				if (key == null)
					key = Registry.LocalMachine.CreateSubKey(path);

				return key;
			}
			catch (Exception e)
			{
				ExceptionMessageBox emb = new ExceptionMessageBox(e);
				emb.Show(Application.OpenForms["Framework"]);
				return null;
			}
		}

		/// <summary>
		/// The value is always written as a string. The attempt is logged before writing; on
		/// failure the exception is shown and logged, not rethrown.
		/// </summary>
		protected void SetRegistryValue(RegistryKey key, string name, string value)
		{
			try
			{
				EventLogger.WriteToEventLog("Setting Registry Value [name=" + name + ",value=" + value + "]", "ActionBase.SetRegistryValue = " + key.ToString());
				key.SetValue(name, value);
			}
			catch (Exception e)
			{
				ExceptionMessageBox emb = new ExceptionMessageBox(e);
				emb.Show(Application.OpenForms["Framework"]);
				EventLogger.WriteToEventLog(e);
			}
		}

		/// <summary>
		/// Binds to the object's path and compares its schema class case-insensitively with five
		/// container-like classes; any other class gives false.
		/// </summary>
		protected bool IsContainer(ADObject _obj)
		{
			DirectoryEntry _dirEntry = new DirectoryEntry(_obj.Path);
			if (string.Compare(_dirEntry.SchemaClassName, "organizationalUnit", StringComparison.OrdinalIgnoreCase) == 0 ||
				string.Compare(_dirEntry.SchemaClassName, "container", StringComparison.OrdinalIgnoreCase) == 0 ||
				string.Compare(_dirEntry.SchemaClassName, "domain", StringComparison.OrdinalIgnoreCase) == 0 ||
				string.Compare(_dirEntry.SchemaClassName, "domainDNS", StringComparison.OrdinalIgnoreCase) == 0 ||
				string.Compare(_dirEntry.SchemaClassName, "site", StringComparison.OrdinalIgnoreCase) == 0)
				return true;

			return false;
		}

		/// <summary>
		/// Stops after the first child instead of counting them all, so it is cheaper than
		/// GetChildCount for a yes/no test.
		/// </summary>
		protected bool HasChildren(ADObject _obj)
		{
			DirectoryEntry _dirEntry = new DirectoryEntry(_obj.Path);
			return _dirEntry.Children.GetEnumerator().MoveNext();
		}

		/// <summary>
		/// Enumerates every child to count it; any error yields 0, so 0 can mean either no children
		/// or a failed read.
		/// </summary>
		protected int GetChildCount(DirectoryEntry directoryEntry)
		{
			try
			{
				int count = 0;
				foreach (object o in directoryEntry.Children)
				{
					count++;
				}
				return count;
			}
			catch
			{
				return 0;
			}
		}
        
		/// <summary>
		/// Returns an empty list when there are no children but null when enumeration fails, so
		/// callers must check for null.
		/// </summary>
		protected List<DirectoryEntry> GetADChildren(DirectoryEntry directoryEntry)
		{
			try
			{
				List<DirectoryEntry> directoryEntryList = new List<DirectoryEntry>();
				foreach (DirectoryEntry o in directoryEntry.Children)
				{
					directoryEntryList.Add(o);
				}
				return directoryEntryList;
			}
			catch
			{
				return null;
			}
		}

		protected List<DirectoryEntry> GetListOfParentObjects(string path)
		{
			List<DirectoryEntry> parentDirectoryEntryList = new List<DirectoryEntry>();
			try
			{
				// A path that does not exist returns an empty list, while any exception during the
				// walk shows an error box and returns null.
				if (DirectoryEntry.Exists(path))
				{
					DirectoryEntry de = new DirectoryEntry(path, null, null, AuthenticationTypes.Secure);
					while (de != null)
					{
						if (de.Name.Contains("DC="))
						{
							parentDirectoryEntryList.Add(de);
							break;
						}

						parentDirectoryEntryList.Add(de);
						de = new DirectoryEntry(de.Parent.Path);
					}

					parentDirectoryEntryList.Reverse();
				}

				return parentDirectoryEntryList;
			}
			catch (Exception ex)
			{
				Exception exception = new Exception("Refresh operation aborted.  The following path could not be found: \n\n" + path + "\n\n", ex);
				ExceptionMessageBox emb = new ExceptionMessageBox(exception);
				emb.Show(Application.OpenForms["Framework"]);
				return null;
			}
		}
        
		/// <summary>
		/// Resets the progress bar to 0 with the given maximum and makes it visible. Refresh
		/// repaints the status bar immediately rather than waiting for the message loop.
		/// </summary>
		protected void StartProgress(int maximum, string label)
		{
			UltraStatusPanel statusPanel = _frameworkManager.StatusBar.Panels["StatusMessage"];
			statusPanel.Text = label;
			statusPanel.Width = 250;

			UltraStatusPanel progressBarPanel = _frameworkManager.StatusBar.Panels["ProgressBar"];
			progressBarPanel.Style = PanelStyle.ProgressBar;
			progressBarPanel.ProgressBarInfo.Value = 0;
			progressBarPanel.ProgressBarInfo.Maximum = maximum;
			progressBarPanel.ProgressBarInfo.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Default;
			progressBarPanel.Visible = true;

			_frameworkManager.StatusBar.Refresh();

			LogAction(label + " [" + maximum + " items]", this);
		}

		/// <summary>
		/// Advances the bar by one and clamps it at Maximum, e.g. at Value 5 with Maximum 5 it
		/// stays 5, so extra calls cannot overrun the bar.
		/// </summary>
		protected void UpdateProgress(string label)
		{
			UltraStatusPanel statusPanel = _frameworkManager.StatusBar.Panels["StatusMessage"];
			statusPanel.WrapText = DefaultableBoolean.False;
			statusPanel.Text = label;

			UltraStatusPanel progressBarPanel = _frameworkManager.StatusBar.Panels["ProgressBar"];
			int val = progressBarPanel.ProgressBarInfo.Value + 1;
			if ( val > progressBarPanel.ProgressBarInfo.Maximum)
				val = progressBarPanel.ProgressBarInfo.Maximum;
			progressBarPanel.ProgressBarInfo.Value = val;

			_frameworkManager.StatusBar.Refresh();
		}

		/// <summary>
		/// Same one-step advance as the other overload, but the status text is left unchanged.
		/// </summary>
		protected void UpdateProgress()
		{
			UltraStatusPanel progressBarPanel = _frameworkManager.StatusBar.Panels["ProgressBar"];
			int val = progressBarPanel.ProgressBarInfo.Value + 1;
			if (val > progressBarPanel.ProgressBarInfo.Maximum)
				val = progressBarPanel.ProgressBarInfo.Maximum;
			progressBarPanel.ProgressBarInfo.Value = val;

			_frameworkManager.StatusBar.Refresh();
		}

		/// <summary>
		/// Clears the status text and hides the bar; Execute's base implementation calls this, so
		/// it must be safe to call without a matching StartProgress.
		/// </summary>
		protected void EndProgress()
		{
			UltraStatusPanel statusPanel = _frameworkManager.StatusBar.Panels["StatusMessage"];
			statusPanel.Text = "";

			UltraStatusPanel progressBarPanel = _frameworkManager.StatusBar.Panels["ProgressBar"];
			progressBarPanel.ProgressBarInfo.Value = 0;
			progressBarPanel.Visible = false;

			_frameworkManager.StatusBar.Refresh();
		}
	}
}
