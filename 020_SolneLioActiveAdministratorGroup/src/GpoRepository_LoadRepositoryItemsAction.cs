/*
 * Fills the repository grid with the GPOs stored for the domain selected in the browser. The
 * constructor resolves the folder and fetches the item list, so the data is read when the action
 * is built, not when it runs. Execute only rebuilds the rows from that list.
 */
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using SolneLio.ActiveAdministrator.AAHelper;
using static SolneLio.ActiveAdministrator.AAHelper.CWGPORepository;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class GpoRepository_LoadRepositoryItemsAction : GpoRepositoryAction
    {
        CWGPORepository m_repository;
        CWGPORepository.CWGPORepositoryItemList m_repositoryItemList;
        string m_domainPath;
        
        public GpoRepository_LoadRepositoryItemsAction()
        {
            m_repository = GetCWGPORepository();
            // The path is the configured repository location, a backslash, then the selected
            // domain: location R with domain D gives R\D.
            m_domainPath = _groupPolicyManager.GpoRepositoryLocation + "\\" + GetSelectedBrowserDomain();
            m_repositoryItemList = m_repository.GetRepositoryDomainGPOs( m_domainPath );
        }

        public override void Execute()
        {
            UltraDataSource dataSource = _repositoryControl.ultraDataSourceRepositoryItems;
            UltraGrid grid = _repositoryControl.ultraGridRepositoryItems;

            // Rows are cleared first so repeated loads do not stack duplicate rows.
            dataSource.Rows.Clear();
            grid.Refresh();
            
            foreach( CWGPORepository.CWGPORepositoryItem item in m_repositoryItemList )
            {
                string[] values = { item.m_sDisplayName, item.m_sUniqueName, item.m_sDomain, item.GetCheckedOutUserName() };
                UltraGridRow row = AddDataRow( values, dataSource, item, grid );
                // The icon in column 0 is chosen by whether the item is currently checked out.
                SetRepositoryIcon( row, 0, IsCheckedOut( item ) );
            }

            ClearSelectedAndActiveRows( grid );
        }
    }
}
