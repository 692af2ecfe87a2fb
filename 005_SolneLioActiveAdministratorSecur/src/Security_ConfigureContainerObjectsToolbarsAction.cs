/*
 * Updates the container-objects toolbar and the grid's context menu to match what can be done with
 * the current AD object list. The constructor stores the toolbars manager and the object list.
 * Execute builds an ADObjectListActions from that list and attaches or detaches the grid's context
 * menu depending on whether any action applies. It then pushes each action flag onto its named
 * toolbar tool through a chain of Set calls.
 */
using Infragistics.Win.UltraWinToolbars;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;
using System.Runtime.CompilerServices;

namespace SolneLio.Active_Administrator.Security.UI
{
    internal sealed class Security_ConfigureContainerObjectsToolbarsAction : SecurityAction
    {
        private UltraToolbarsManager m_toolbarsManager;
        private ADObjectList m_list;

        public Security_ConfigureContainerObjectsToolbarsAction()
        {
            // Kept so Execute can run the chained Set calls against this manager.
            m_toolbarsManager = _containerObjectsControl.ultraToolbarsManager1;
            // The list is read once here, so Execute reflects the objects present when the action
            // was created.
            m_list = GetADObjectsList();
        }

        public override void Execute()
        {
            ADObjectListActions objectListActions = new ADObjectListActions(m_list);

            // When NoActions is true, null is passed instead of the "AdContainerContextMenu" key,
            // so the grid is not given the container context menu.
            if (!objectListActions.NoActions)
                _containerObjectsControl.ultraToolbarsManager1.SetContextMenuUltra(_containerObjectsControl.ultraGridContainerObjects, "AdContainerContextMenu");
            else
                _containerObjectsControl.ultraToolbarsManager1.SetContextMenuUltra(_containerObjectsControl.ultraGridContainerObjects, null);

            // Each string is a tool key, and its flag comes from the ADObjectListActions property
            // of the same name. SharedFolder is the only key whose flag comes from a property with
            // a different name, Volume.
            m_toolbarsManager.
                Set("ActiveTemplates", objectListActions.ActiveTemplates).
                Set("SetToDefaultPermissions", objectListActions.SetToDefaultPermissions).
                Set("Move", objectListActions.Move).
                Set("Find", objectListActions.Find).
                Set("FindPermissions", objectListActions.FindPermissions).
                Set("AddToGroup", objectListActions.AddToGroup).
                Set("ResetPassword", objectListActions.ResetPassword).
                Set("Manage", objectListActions.Manage).
                Set("ReplicateNow", objectListActions.ReplicateNow).
                Set("New", objectListActions.New).
                Set("Computer", objectListActions.Computer).
                Set("Contact", objectListActions.Contact).
                Set("Group", objectListActions.Group).
                Set("OrganizationalUnit", objectListActions.OrganizationalUnit).
                Set("Printer", objectListActions.Printer).
                Set("SharedFolder", objectListActions.Volume).
                Set("User", objectListActions.User).
                Set("UserCopyFrom", objectListActions.UserCopyFrom).
                Set("View", objectListActions.View).
                Set("Delete", objectListActions.Delete).
                Set("Refresh", objectListActions.Refresh).
                Set("Properties", objectListActions.Properties).
                Set("ResetComputer", objectListActions.ResetComputer).
                Set("EnableComputer", objectListActions.EnableComputer).
                Set("DisableComputer", objectListActions.DisableComputer).
                Set("EnableUser", objectListActions.EnableUser).
                Set("DisableUser", objectListActions.DisableUser);
        }
    }
}
