/*
 * Fills the links grid with the places where the active GPO is linked, searching the domains
 * chosen in the domain combo. The GPO is captured when the action is built. Toolbar buttons are
 * set first, so they match the current state even when no GPO is active.
 */
using System.Collections.Generic;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using SolneLio.ActiveAdministrator.AAHelper;
using static SolneLio.ActiveAdministrator.AAHelper.CWGPOList;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    public class Gpo_LoadGpoLinksAction : GpoAction
    {
        private readonly CWGroupPolicyObject _gpo;

        public Gpo_LoadGpoLinksAction()
        {
            _gpo = GetActiveGpo();
        }

        public override void Execute()
        {
            ConfigureToolbarButtons();

            if( _gpo == null )
            {
                return;
            }

            // All Domains searches every domain returned by the navigation manager. Any other
            // text, apart from the no-enumerate option, is taken as one domain name.
            bool forest = _comboDomainsToSearch.Text == "All Domains";

            //Clear.
            _gpoLinksControl.ultraDataSourceGpoLinks.Rows.Clear();
            // With this option the grid stays empty after the clear above.
            if( _comboDomainsToSearch.Text == "Do Not Enumerate Group Policy Links" )
            {
                return;
            }

            UltraDataSource dataSource = _gpoLinksControl.ultraDataSourceGpoLinks;
            dataSource.Rows.Clear();

            var domainNameList = new CWGroupPolicyObject.CWDomainNameList();

            if( !forest )
            {
                domainNameList.Add( _comboDomainsToSearch.Text );
            }
            else
            {
                List<string> domains = _navigationManager.GetAllDomains( false );
                foreach( string domain in domains )
                {
                    domainNameList.Add( domain );
                }
            }

            CWGroupPolicyObject.CWGPOLinkList links = _gpo.GetGPOLinks( domainNameList );
            UltraGrid grid = _gpoLinksControl.ultraGridGpoLinks;
            foreach( CWGroupPolicyObject.CWGPOLinkItem link in links )
            {
                // The flag fields are shown as their ToString text in the grid columns.
                string[] values = { link.m_strDisplayName, link.m_bNoOverride.ToString(), link.m_bDisabled.ToString(), link.m_bBlockInheritance.ToString(), link.GetSimpleDisplayPath() };
                UltraGridRow row = AddDataRow( values, dataSource, link, grid);
                // The icon in column 0 is picked from the linked object's class.
                SetADIcon( row, 0, link.m_strClass, false, false );
            }

            ClearSelectedAndActiveRows( grid );
        }

        private void ConfigureToolbarButtons()
        {
            // Domains is enabled in every case, while Add Link is set by whether a GPO is active.
            _gpoLinksControl.ultraToolbarsManager1.
                Disable().
                Enable( "Domains" ).
                Set( "Add Link", _gpo != null);
        }
    }
}
