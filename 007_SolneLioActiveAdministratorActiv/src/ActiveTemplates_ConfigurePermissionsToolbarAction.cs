/*
 * Attaches the "TemplatePermissionsPopupMenu" context menu to the permissions grid when
 * GetSelectedActiveTemplate returns a template, and removes it by passing null otherwise.
 */
using Infragistics.Win.UltraWinToolbars;

namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    public class ActiveTemplates_ConfigurePermissionsToolbarAction : ActiveTemplatesAction
    {
        private UltraToolbarsManager _toolBarsManager;

        public ActiveTemplates_ConfigurePermissionsToolbarAction()
        {
            _toolBarsManager = _templatePermissionsControl.ultraToolbarsManager1;
        }

        public override void Execute()
        {
            if (_toolBarsManager == null)
            {
                return;
            }

            if (GetSelectedActiveTemplate() == null)
            {
                // Reads the manager from the control again rather than from the field; the null
                // check above tested only the value captured at construction.
                _templatePermissionsControl.ultraToolbarsManager1.SetContextMenuUltra(_templatePermissionsControl.ultraGridPermissions, null);
                return;
            }
            _templatePermissionsControl.ultraToolbarsManager1.SetContextMenuUltra(_templatePermissionsControl.ultraGridPermissions, "TemplatePermissionsPopupMenu");

        }
    }
}
