/*
 * Opens the editor for the single repository item tagged on the selected grid row, then refreshes
 * the tab. The refresh runs even when nothing is selected or the tag is not a repository item.
 */
using SolneLio.ActiveAdministrator.AAHelper;
using static SolneLio.ActiveAdministrator.AAHelper.CWGPORepository;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class GpoRepository_EditAction : GpoRepositoryAction
    {
        public override void Execute( )
        {
            CWGPORepositoryItem repositoryItem = _repositoryControl.
                ultraGridRepositoryItems.GetSelectedTag<CWGPORepositoryItem>();

            if( repositoryItem != null )
            {
                repositoryItem.EditGPO();
            }

            new GpoRepository_RefreshTabAction().Execute();
        }
    }
}
