/*
 * Empties the delegation-links and permissions controls by calling Clear on each, delegation links
 * first.
 */
namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    public class ActiveTemplates_ClearTabAction : ActiveTemplatesAction
    {
        public override void Execute()
        {
            _templatesDelegationLinksControl.Clear();
            _templatePermissionsControl.Clear();
        }
    }
}
