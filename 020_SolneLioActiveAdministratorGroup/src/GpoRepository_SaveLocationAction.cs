/*
 * Persists the manager's current repository location as the repository's base path, mirroring the
 * load action.
 */
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class GpoRepository_SaveLocationAction: GpoRepositoryAction
    {
        CWGPORepository _repository;
        public GpoRepository_SaveLocationAction()
        {
            _repository = GetCWGPORepository();
        }

       public override void Execute()
        {
            // Reads the location at call time, so it must be set first.
            _repository.SetBasePath(_groupPolicyManager.GpoRepositoryLocation);
        }
    }
}
