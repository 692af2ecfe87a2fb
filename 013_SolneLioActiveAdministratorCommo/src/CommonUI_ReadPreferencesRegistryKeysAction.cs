/*
 * Loads the saved preference settings from the registry by calling LoadRegistrySettings on the
 * inherited navigation manager.
 */
namespace SolneLio.Active_Administrator.Common.UI
{
    public class CommonUI_ReadPreferencesRegistryKeysAction : ActionBase
    {
        public override void Execute()
        {
            _navigationManager.LoadRegistrySettings();
        }
    }
}
