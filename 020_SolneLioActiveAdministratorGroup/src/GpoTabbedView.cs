/*
 * Sets up the Group Policy tabbed view by passing the base Init the module value and three arrays
 * of tab keys, captions and controls, each six entries long and matched by index.
 */
using System.Windows.Forms;

using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class GpoTabbedView : FrameworkView
    {
        ModuleEnums module = ModuleEnums.Group_Policy;

        /// <summary>
        /// Entry i pairs with captions[i] and controls[i], so adding, removing or reordering a tab
        /// means changing all three arrays together.
        /// </summary>
        string[] keys = {"GPO_TAB", "GPO_BY_CONTAINER_TAB", "GPO_HISTORY_TAB", "GPO_REPOSITORY_TAB", "RSOP_TAB", "CLIENT_SIDE_TROUBLESHOOTING_TAB"};

        string[] captions = { "Group Policy Objects", "Group Policy Objects (by Container)", "GPO History", "GPO Repository", "GPO Modeling", "Client Side Troubleshooting" };

        Control[] controls = { new GpoObjectsTab(), new GpoObjectsByContainerTab(), new GpoHistoryTab(), new GpoOfflineRepositoryTab(), new GpoRsopTab(), new GpoClientSideTroubleshootingTab() };

        public GpoTabbedView()
        {
            base.Init(this.module, keys, captions, controls);
        }
    }
}
