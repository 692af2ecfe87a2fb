/*
 * Fills the Active Template permissions grid for the current AD object, then reconfigures the
 * template toolbars. Execute clears the data source and asks the security manager's shared
 * CWADPermissions to load template permissions for the object's path. It then adds one row per
 * permission, holding the account, template and description. Each row has the permission object
 * attached and gets an icon and colour that depend on whether the template is broken. The toolbar
 * action runs even when no object is current.
 */
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;
using System;
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_LoadActiveTemplatesPermissionsAction : SecurityAction
    {
        private ADObject _adObject;

        public Security_LoadActiveTemplatesPermissionsAction()
        {
            _adObject = GetCurrentADObject();
        }

        public override void Execute()
        {
            if (_adObject != null)
            {
                UltraDataSource ultraDataSource = _activeTemplatesControl.ultraDataSourceActiveTemplatesPermissions;
                UltraGrid ultraGrid = _activeTemplatesControl.ultraGridActiveTemplatesPermissions;

                // Clearing first makes a reload replace the previous object's rows instead of
                // adding to them.
                ultraDataSource.Rows.Clear();

                List<CWADPermissions.CWActiveTemplatePerm> permList;
                // This is the manager's shared instance, so PopulateATPermissions must run before
                // GetActiveTemplatesPermList reads the loaded list.
                CWADPermissions security = _securityManager.CWADPermissions;
                security.PopulateATPermissions(_adObject.Path);
                permList = security.GetActiveTemplatesPermList();
                // Progress is sized to the number of permissions, with one UpdateProgress call per
                // row in the loop below.
                StartProgress(permList.Count, "Loading Active Template Permissions...");

                if (permList != null)
                {
                    foreach (CWADPermissions.CWActiveTemplatePerm atPerm in permList)
                    {
                        UpdateProgress();

                        string[] permValues = new string[] {
                            atPerm._account,
                            atPerm._activeTemplate,
                            atPerm._description
                        };

                        UltraGridRow row = AddDataRow(permValues, ultraDataSource, atPerm, ultraGrid);
                        // GetGroup resolves the trustee SID for every row in order to choose the
                        // icon. The SID is resolved against the domain controller parsed from the
                        // current container path.
                        SetATPermissionsIcons(row, atPerm._isBroken, GetGroup(atPerm));
                        SetATPermissionsRowColor(row, atPerm._isBroken);
                    }
                }

                // Clears the selection and the active row, then reapplies the grid's existing sort
                // so the new rows follow the current sort columns.
                ClearSelectedAndActiveRows(ultraGrid);
                ultraGrid.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
                base.Execute();
            }

            (new Security_ConfigureTemplatesToolbarsAction()).Execute();
        }

        private bool IsActiveTemplate(string activeTemplate)
        {
            return activeTemplate != null && activeTemplate != "";
        }

        /// <summary>
        /// Returns false whenever the SID lookup throws.
        /// </summary>
        private bool GetGroup(CWADPermissions.CWActiveTemplatePerm atPerm)
        {
            try
            {
                string dc = ParsingHelper.GetDCfromDN(GetCurrentContainerPath());
                CWSecurityHelper helper = new CWSecurityHelper();

                ValueType isGroup = true;

                helper.StringSIDToAccountName(dc, atPerm._trusteeSID, isGroup);

                return (bool)isGroup;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
