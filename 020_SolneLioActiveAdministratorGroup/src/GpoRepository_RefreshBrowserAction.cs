/*
 * Rebuilds the list of domains held in the GPO repository while keeping the user's selection. The
 * constructor saves the selected item and empties the list view, so building the action clears the
 * list even before Execute runs. Execute then adds each repository domain and reselects the saved
 * one.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;
using Microsoft.SqlServer.MessageBox;
using SolneLio.ActiveAdministrator.AAHelper;
using static SolneLio.ActiveAdministrator.AAHelper.CWGPORepository;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class GpoRepository_RefreshBrowserAction : GpoRepositoryAction
    {
        private readonly CWGPORepository _repository;
        private string _selectedItem;

        public GpoRepository_RefreshBrowserAction()
        {     
            _selectedItem = GetSelectedItem( _ultraListViewDomains );
            _ultraListViewDomains.Items.Clear();
            _ultraListViewDomains.Refresh();
            _repository = GetCWGPORepository();
        }

        public override void Execute()
        {
            try
            {
                var domains = _repository.GetRepositoryDomains();
                foreach( string domain in domains )
                {
                    AddDomain( domain );
                }

                SelectListViewItem( _ultraListViewDomains, _selectedItem );
            }
            catch( Exception e )
            {
                // Any failure while listing or adding domains is wrapped and shown in a message
                // box owned by the open form named Framework. Domains added before the failure
                // stay in the list.
                Exception ex = new Exception( "Unable to load domain for GPO repository.  See more information below.", e );
                ExceptionMessageBox box = new ExceptionMessageBox( ex );
                box.Show( Application.OpenForms["Framework"] );
            }
        }

        private void AddDomain( string domain )
        {
            // Domain names act as item keys, so a name already present is skipped rather than
            // added twice.
            if( _ultraListViewDomains.Items.Exists( domain ) ) return;

            var domainItem = new UltraListViewItem();
            domainItem.Key = domain;
            // The Tag holds the domain string that the add-to-offline-repository action reads back
            // from selected items.
            domainItem.Tag = domain;
            domainItem.Value = domain;
            SetADIcon( domainItem, "domainDNS" );
            _ultraListViewDomains.Items.Add( domainItem );
        }
    }
}
