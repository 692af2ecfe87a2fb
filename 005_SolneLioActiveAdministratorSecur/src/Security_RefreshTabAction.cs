using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Security.UI
{
    /// <summary>
    /// Displays the active directory content in the ActiveDirectory Security tab.
    /// </summary>
    public class Security_RefreshTabAction : SecurityAction
    {
        private SecurityTabRefresh _refreshMode;
        private ADObject _adObject;

        /// <summary>
        /// Each refresh mode decides whether the container object list is reloaded.
        /// </summary>
        public Security_RefreshTabAction(SecurityTabRefresh refreshMode)
        {
            _refreshMode = refreshMode;
            _adObject = GetCurrentADObject();
        }

        public override void Execute()
        {
            // The checkbox is disabled while the tab reloads and enabled again afterwards. This
            // keeps its change events from toggling protection while ShowOwner sets its state.
            new Security_DisableCheckboxAction().Execute();

            // Show the summary information
            new Security_ShowSummaryAction().Execute();

            // Preserve the selection if this is not a new name context.
            if (_refreshMode == SecurityTabRefresh.Current || _refreshMode == SecurityTabRefresh.Parent)
                new Security_LoadContainerObjectsAction().Execute();

            // The owner and the inheritance checkbox are shown before the permissions, so the
            // checkbox reflects the object before the grids fill.
            new Security_ShowOwnerAction().Execute();

            // Advanced Permissions.
            new Security_LoadNativePermissionsAction().Execute();

            // Templates.
            new Security_LoadActiveTemplatesPermissionsAction().Execute();

            new Security_EnableCheckboxAction().Execute();

            // The progress is ended once here, after all the loads that started it.
            EndProgress();
        }
    }
}
