using System.Windows.Forms;

using SolneLio.Active_Administrator.Common;

namespace SolneLio.Active_Administrator.Restore.UI
{
    /// <summary>
    /// The Recovery module: one tab that holds the whole restore page.
    /// </summary>
    public class ADRestoreView : FrameworkView
    {
        ModuleEnums module = ModuleEnums.BackupRestore;

        string[] keys = { "AD_RESTORE_TAB" };

        string[] captions = { "Active Directory Recovery" };

        Control[] controls = { new ADRestoreTab() };

        public ADRestoreView()
        {
            base.Init(this.module, keys, captions, controls);
        }
    }
}
