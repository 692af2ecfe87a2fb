/*
 * Fills the delegation links grid with the links of the template active in the browser, or empties
 * it when none is active, then reconfigures the delegation toolbar. Each row shows the account
 * with its SID and the display form of the container path. Each row is also given its link object.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;

using Microsoft.Win32;

using SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Active_Templates.UI.Properties;


namespace SolneLio.Active_Administrator.Active_Templates.UI
{
    using ActiveTemplate = SolneLio.ActiveAdministrator.AAHelper.ActiveTemplates.WActiveTemplates.ActiveTemplate;

    class ActiveTemplates_LoadDelegationLinksAction : ActiveTemplatesAction
    {
        private ActiveTemplate _selectedActiveTemplate;
        private UltraDataSource _dataSource;

        public ActiveTemplates_LoadDelegationLinksAction()
        {
            _selectedActiveTemplate = GetSelectedActiveTemplate();
            _dataSource = _templatesDelegationLinksControl.ultraDataSourceDelegatedLinks;
        }

        public override void Execute()
        {
            if (_selectedActiveTemplate == null)
            {
                _dataSource.Rows.Clear();
            }
            else
            {
                LoadDelegationLinksList();
            }
            // Runs on both branches, so the toolbar is reconfigured even after the grid is only
            // cleared.
            new ActiveTemplates_ConfigureDelegationLinksToolbarAction().Execute();
        }

        private void LoadDelegationLinksList()
        {
            UltraGrid ultraGrid = _templatesDelegationLinksControl.ultraGridDelegatedLinks;
            // Old rows are removed first so repeated loads never stack duplicates.
            _dataSource.Rows.Clear();

            List<ActiveTemplate.ATDelegationLink> linksList = _selectedActiveTemplate.GetATDelegationLinksList();

            foreach (ActiveTemplate.ATDelegationLink link in linksList)
            {
                // The first column reads as account, then SID in parentheses: account X with SID S
                // gives X (S).
                string[] rowValues = { link.Account + " (" + link.AccountSID + ")", link.ContainerPathDisplay };
                UltraGridRow ultraRow = AddDataRow(rowValues, _dataSource, link, ultraGrid);
                SetATDelegationLinkIcons(link, ultraRow);
            }

            // After the rows are added, selection is reset and the band's existing sort is
            // reapplied to the new rows.
            ClearSelectedAndActiveRows(ultraGrid);
            ultraGrid.DisplayLayout.Bands[0].SortedColumns.RefreshSort(false);
        }
    }
}
