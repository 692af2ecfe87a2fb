/*
 * Copies the repository's stored base path into the group policy manager's location.
 */
using SolneLio.ActiveAdministrator.AAHelper;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class GpoRepository_LoadLocationAction : GpoRepositoryAction
    {
        CWGPORepository _repository;
        public GpoRepository_LoadLocationAction()
        {
            // The repository is fetched once here, so Execute reads from this instance.
            _repository = GetCWGPORepository();
        }

        public override void Execute()
        {
            _groupPolicyManager.GpoRepositoryLocation = _repository.GetBasePath();
        }
    }
}
