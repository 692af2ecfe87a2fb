/*
 * Loads the access entries of the currently selected AD object into the permissions grid, then
 * reconfigures the permissions toolbars. The selected object and the states of the Filter
 * Inherited and Filter Defaults toggles are captured at construction. They are copied onto the
 * shared CWADPermissions before it is populated from the object's path. Each entry becomes a row
 * tagged with the entry itself, with a source label, icons and row colour derived from its flags.
 * The toolbar action runs even when no object is selected.
 */
using System;
using System.Collections.Generic;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

using SolneLio.ActiveAdministrator.AAHelper;
using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    public class Security_LoadNativePermissionsAction : SecurityAction
    {
        private ADObject _adObject;
        private bool _filterInherited;
        private bool _filterDefault;

        /// <summary>
        /// The toolbar state is read here, not in Execute; a tool under either key that is not a
        /// StateButtonTool throws InvalidCastException.
        /// </summary>
        public Security_LoadNativePermissionsAction()
        {
            _adObject = GetCurrentADObject();
            _filterInherited = ((StateButtonTool)_securityPermisssionsControl.ultraToolbarsManager1.Tools["Filter Inherited"]).Checked;
            _filterDefault = ((StateButtonTool)_securityPermisssionsControl.ultraToolbarsManager1.Tools["Filter Defaults"]).Checked;
        }

        public override void Execute()
        {
            if (_adObject != null)
            {
                UltraDataSource ds = _securityPermisssionsControl.ultraDataSourcePermissions;
                UltraGrid ug = _securityPermisssionsControl.ultraGridPermissions;

                // Clears existing rows so a reload replaces the list rather than appending to it.
                ds.Rows.Clear();

                // This is the same instance the owner and inheritance actions use, so the filter
                // flags set here remain on it afterwards.
                CWADPermissions perms = _securityManager.CWADPermissions;
                perms._bFilterInherited = _filterInherited;
                perms._bFilterDefault = _filterDefault;
                perms.PopulatePermissions(_adObject.Path);

                List<CWADPermissions.CWPerm> permList = perms.GetPermList();

                // Must call this before adding the rows.
                StartProgress(permList.Count, "Loading Native Permissions...");

                foreach (CWADPermissions.CWPerm ace in permList)
                {
                    // Column values in order: type, source label, account, permission, applies-to
                    // and template name.
                    string[] values = new string[] { 
                            ace._type, 
                            GetSource(ace), 
                            ace._accountName, 
                            ace._permission, 
                            ace._appliesTo,
                            ace._activeTemplate};

                    // Tagging the row with the entry lets the create-template action read it back
                    // from row.Tag.
                    UltraGridRow row = AddDataRow(values, ds, ace, ug);

                    // Set the icons for the row.
                    SetPermissionsIcons(row, ace._type, ace._inherited, ace._default, IsActiveTemplate(ace._activeTemplate), ace._isGroup);
                    // The icon and colour both depend on the inherited, default and template
                    // flags; the icon also uses the type and group flags.
                    SetPermissionsRowColor(row, ace._inherited, ace._default, IsActiveTemplate(ace._activeTemplate));

                    UpdateProgress();
                }

                ClearSelectedAndActiveRows(ug);
                // Sort after the entire grid is built.
                ug.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);

                base.Execute();
            }

            // Outside the null check, so the toolbars are reconfigured even when nothing was
            // loaded.
            new Security_ConfigurePermissionsToolbarsAction().Execute();
        }

        /// <summary>
        /// Null and empty both count as not coming from a template.
        /// </summary>
        private bool IsActiveTemplate(string activeTemplate)
        {
            return (activeTemplate != null && activeTemplate != "");
        }

        /// <summary>
        /// Precedence is template, then default, then inherited, otherwise explicit; an entry that
        /// is both default and inherited is labelled Default.
        /// </summary>
        private string GetSource(CWADPermissions.CWPerm ace)
        {
            if (IsActiveTemplate(ace._activeTemplate))
                return "Active Template";
            else if (ace._default == true)
                return "Default";
            else if (ace._inherited == true)
                return "Inherited";
            else
                return "Explicit";
        }
    }
}
