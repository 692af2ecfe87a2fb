namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class GpoRepository_RefreshTabAction : GpoRepositoryAction
    {
        /// <summary>
        /// Nothing is reloaded unless a domain is active, because the item list is built from the
        /// selected domain.
        /// </summary>
        public override void Execute( )
        {
            if( _ultraListViewDomains.ActiveItem != null )
            {
                new GpoRepository_LoadRepositoryItemsAction().Execute();
                new GpoRepository_ConfigureToolbarAction().Execute();

                //Restore sorting in grid after load
                //This is needed to maintain the proper icons for grid
                _repositoryControl._gridSorted.Sort();
            }
        }
    }
}
