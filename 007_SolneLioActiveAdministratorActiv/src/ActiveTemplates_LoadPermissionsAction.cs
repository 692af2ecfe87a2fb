/*
 * Shows the template active in the browser in the permissions panel. Its name, description and
 * unique ID go to three text editors. Each of its permissions becomes a grid row with a type
 * column, the permission text and the applies-to text, plus an Allow or Deny icon in the first
 * column. With no active template only the grid rows are cleared, and the text editors keep what
 * they showed. In both cases the permissions toolbar is reconfigured afterwards.
 */
using System.Collections.Generic;
using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Active_Templates.UI.Properties;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    using ActiveTemplate = SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate;

    class ActiveTemplates_LoadPermissionsAction : ActiveTemplatesAction
    {
        private ActiveTemplate _selectedActiveTemplate;

        private UltraTextEditor _textEditorName;
        private UltraTextEditor _textEditorDescription;
        private UltraTextEditor _textEditorUniqueID;

        private UltraDataSource _dataSource;
       
        /// <summary>
        /// The editors and data source are looked up once from the registered permissions control,
        /// and the selected template is captured now, not at Execute.
        /// </summary>
        public ActiveTemplates_LoadPermissionsAction()
		{
            _selectedActiveTemplate = GetSelectedActiveTemplate();
            
            _textEditorName        = _templatePermissionsControl.ultraTextEditorName;
            _textEditorDescription = _templatePermissionsControl.ultraTextEditorDescription;
            _textEditorUniqueID    = _templatePermissionsControl.ultraTextEditorUniqueID;

            _dataSource            = _templatePermissionsControl.ultraDataSourcePermissions;
		}

        public override void Execute()
        {
            if(_selectedActiveTemplate == null)
            {
                    _dataSource.Rows.Clear();
            }
            else
            {
                ShowSettings();
                LoadPermissionList();
            }

            new ActiveTemplates_ConfigurePermissionsToolbarAction().Execute(); 
        }

        private void ShowSettings()
        {
            _textEditorName.Text = _selectedActiveTemplate.Name;
            _textEditorDescription.Text = _selectedActiveTemplate.Description;
            _textEditorUniqueID.Text = _selectedActiveTemplate.UniqueID;
        }

        private void LoadPermissionList()
        {
            UltraGrid ultraGrid = _templatePermissionsControl.ultraGridPermissions;
            // Clearing first keeps a reload from appending to the previous template's rows.
            _dataSource.Rows.Clear();

            List<ActiveTemplate.ATPermission> permissionList = _selectedActiveTemplate.GetATPermissionsList();

            foreach (ActiveTemplate.ATPermission permission in permissionList)
            {
                // GetType here is the private overload below that takes a permission, not
                // Object.GetType.
                string[] rowValues = { GetType(permission), permission.PermissionText, permission.AppliesToText };
                UltraGridRow ultraRow = AddDataRow(rowValues, _dataSource, permission, ultraGrid);
                // Column 0 is the type column, so the icon sits beside the Allow or Deny text.
                base.SetIcon(ultraRow, 0, GetTypeIcon(permission));
            }
            ClearSelectedAndActiveRows(ultraGrid);
            ultraGrid.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
        }

        /// <summary>
        /// Maps IsAllowType to the type text: true gives Allow, false gives Deny.
        /// </summary>
        private string GetType(ActiveTemplate.ATPermission permission)
        {
            if (!permission.IsAllowType)
            {
                return "Deny";
            }
            else
            {
                return "Allow";
            }
        }

        /// <summary>
        /// Uses the same test as GetType and returns the matching image, so the text and the icon
        /// agree.
        /// </summary>
        private ImageEnums GetTypeIcon(ActiveTemplate.ATPermission permission)
        {
            if (!permission.IsAllowType)
            {
                return ImageEnums.Deny;
            }
            else
            {
                return ImageEnums.Allow;
            }
        }

    }
}
