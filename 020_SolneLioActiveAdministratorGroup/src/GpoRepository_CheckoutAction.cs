/*
 * Checks out every GPO repository item tagged on the selected grid rows and skips rows whose tag
 * is not a repository item. It then reruns the tab refresh, so the grid icons, rows and toolbar
 * reflect the new checkout state.
 */
using System.Linq;
using SolneLio.ActiveAdministrator.AAHelper;
using static SolneLio.ActiveAdministrator.AAHelper.CWGPORepository;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class GpoRepository_CheckoutAction : GpoRepositoryAction
    {
        public override void Execute( )
        {
            foreach( var repositoryItem in _repositoryControl.ultraGridRepositoryItems.GetSelectedTags<CWGPORepositoryItem>().Where( item => item != null ) )
            {
                repositoryItem.CheckOut();
            }

            //Update the tab after checking out.
            new GpoRepository_RefreshTabAction().Execute();
        }
    }
}
