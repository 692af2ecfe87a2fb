/*
 * Opens the repository's add-GPO dialog for the domains selected in the domain list view, passing
 * the caller's window handle cast to int. With no selection, the dialog opens once with an empty
 * domain string. Otherwise it opens once for each selected item whose Tag is a string, so two
 * selected domains give two dialogs in turn.
 */
using System;
using Infragistics.Win.UltraWinListView;
using SolneLio.ActiveAdministrator.AAHelper;
using static SolneLio.ActiveAdministrator.AAHelper.CWGPORepository;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    class GpoRepository_AddToOfflineRepositoryAction : GpoRepositoryAction
    {
        private readonly CWGPORepository _repository;


        public GpoRepository_AddToOfflineRepositoryAction()
        {
            _repository = GetCWGPORepository();
        }

        public override void Execute(IntPtr handle)
        {
            UltraListViewSelectedItemsCollection items = _ultraListViewDomains.SelectedItems;
            if( items.Count == 0 )
            {
                _repository.AddGPODlg( (int) handle, "" );
                return;
            }

            foreach( UltraListViewItem item in items )
            {
                var domain = item.Tag as string;
                // Domain items carry their domain name as Tag; any other item is skipped without
                // any dialog or message.
                if( domain != null )
                {
                    _repository.AddGPODlg( (int) handle, domain );
                }
            }
        }
    }
}
