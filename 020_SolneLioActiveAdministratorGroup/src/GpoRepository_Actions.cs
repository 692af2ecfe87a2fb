using System;
using System.Windows.Forms;

using AAHelper = SolneLio.ActiveAdministrator.AAHelper;

using Common = SolneLio.Active_Administrator.Common;
using Helpers = SolneLio.Active_Administrator.Common.UI.Helpers;

using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;

using System.Linq;
using SolneLio.Active_Administrator.Common.UI.ControlExtensions;

namespace SolneLio.Active_Administrator.Group_Policy.UI
{
    /// <summary>
    /// Base class for Repository actions.
    /// </summary>
    public class GpoRepositoryAction : GroupPolicyAction
    {
        #region Fields

        protected GpoRepositoryBrowserControl _repositoryBrowserControl;
        protected GpoOfflineRepositoryControl _repositoryControl;
        protected UltraListView _ultraListViewDomains;
        protected UltraTextEditor _textEditorGpoRepositoryLocation;
        protected FolderBrowserDialog _folderBrowserDialog;
        protected object _browserTagObject;
        protected AAHelper.CWGPORepository _CWGPORepository;

        #endregion

        /// <summary>
        /// Initializes base class and gets common objects.
        /// </summary>
        public GpoRepositoryAction()
        {
            // Both controls must already be registered under these names; a missing registration
            // fails the cast or a later member access.
            _repositoryBrowserControl = (GpoRepositoryBrowserControl)
                (_frameworkManager.GetRegisteredControl("GPO_REPOSITORY_BROWSER"));
            _repositoryControl = (GpoOfflineRepositoryControl)
                (_frameworkManager.GetRegisteredControl("GPO_REPOSITORY"));
            _ultraListViewDomains = _repositoryBrowserControl.ultraListViewDomains;
            _folderBrowserDialog = _repositoryBrowserControl.folderBrowserDialogGpoRepositoryLocation;
            
            // The tag is captured once; later changes in the domain list are not seen by this
            // instance.
            GetBrowserTagObject();
        }

        /// <summary>
        /// Executes this action with window handle.
        /// </summary>
        /// <param name="handle">Window handle.</param>
        public virtual void Execute(IntPtr handle)
        {

        }

        /// <summary>
        /// Gets the tag object from the active item.
        /// </summary>
        public void GetBrowserTagObject()
        {
            if (_ultraListViewDomains.ActiveItem != null)
            {
                _browserTagObject = _ultraListViewDomains.ActiveItem.Tag;
            }
        }

        /// <summary>
        /// Gets selected domain name.
        /// </summary>
        /// <returns>Selected domain name.</returns>
        protected string GetSelectedBrowserDomain()
        {
            UltraListViewSelectedItemsCollection selectedItems = 
                _repositoryBrowserControl.ultraListViewDomains.SelectedItems;

            if (selectedItems.Count > 0)
            {
                // A selected domain's tag must be a string, otherwise the cast throws.
                return (string)selectedItems[0].Tag;
            }

            // Null here means no domain is selected.
            return null;
        }

        /// <summary>
        /// Gets an instance of the CWGPORepository helper class.
        /// </summary>
        /// <returns>Instance of the CWGPORepository object.</returns>
        protected AAHelper.CWGPORepository GetCWGPORepository()
        {
            // Creates a new helper on every call; no instance is shared.
            return new AAHelper.CWGPORepository();
        }

        protected bool IsCheckedOut(AAHelper.CWGPORepository.CWGPORepositoryItem repositoryItem)
        {
            // An item counts as checked out whenever the user name is anything but an empty
            // string.
            return repositoryItem.GetCheckedOutUserName() != string.Empty;
        }
    }

    /// <summary>
    /// Clears the contents of the repository control.
    /// </summary>
    internal class GpoRepository_ClearTabAction : GpoRepositoryAction
    {
        /// <summary>
        /// Executss this action.
        /// </summary>
        public override void Execute()
        {
            _repositoryControl.Clear();
        }
    }

    #region REFRESH ACTIONS

    /// <summary>
    /// Refreshes the Offline GPO Repository overview page (browser and clears control).
    /// </summary>
    public class GpoRepository_RefreshAction : GpoRepositoryAction
    {
        /// <summary>
        /// Executes this action.
        /// </summary>
        public override void Execute()
        {
            new GpoRepository_ClearTabAction().Execute();
            new GpoRepository_RefreshBrowserAction().Execute();
        }
    }

    /// <summary>
    /// Shows a report of the offline repository item
    /// compared to the active live GPO.
    /// </summary>
    internal class GpoRepository_ReportCompareToLiveGPOAction : GpoRepositoryAction
    {
        /// <summary>
        /// Executes this action.
        /// </summary>
        public override void Execute()
        {
            var repoItem = _repositoryControl.ultraGridRepositoryItems.GetSelectedTag
                <AAHelper.CWGPORepository.CWGPORepositoryItem>();

            if (repoItem != null)
                repoItem.ShowCompareGPOReport();

            // The tab is refreshed even when nothing was selected.
            new GpoRepository_RefreshTabAction().Execute();
        }

    }

    /// <summary>
    /// Shows the settings report of the selected Offline
    /// GPO Repository item.
    /// </summary>
    internal class GpoRepository_ReportOfflineGPOSettingsAction : GpoRepositoryAction
    {
        /// <summary>
        /// Executes this action.
        /// </summary>
        public override void Execute()
        {
            var repoItem = _repositoryControl.ultraGridRepositoryItems.GetSelectedTag
                <AAHelper.CWGPORepository.CWGPORepositoryItem>();

            if (repoItem != null)
                repoItem.ShowGPOReport();

            new GpoRepository_RefreshTabAction().Execute();
        }
    }


    #endregion
    #region CONFIGURATION ACTIONS

    /// <summary>
    /// Configures the toolbar on the offline GPO repository overview tab.
    /// </summary>
    internal class GpoRepository_ConfigureToolbarAction : GpoRepositoryAction
    {
        private UltraToolbarsManager m_toolbarsManager;

        /// <summary>
        /// Creates an instance of the action.
        /// </summary>
        public GpoRepository_ConfigureToolbarAction()
        {
            m_toolbarsManager = _repositoryControl.ultraToolbarsManager1;
        }

        /// <summary>
        /// Executes the action.
        /// </summary>
        public override void Execute()
        {
            var selectedItems = _repositoryControl.ultraGridRepositoryItems.GetSelectedTags<AAHelper.CWGPORepository.CWGPORepositoryItem>();
            // With nothing selected only Add and Refresh stay on.
            if (selectedItems.Count == 0)
            {
                m_toolbarsManager
                    .Disable()
                    .Enable("Add")
                    .Enable("Refresh");
            }
            else
            {
                // Everything is enabled first, then narrowed below; the report tool state is
                // updated from the selection.
                m_toolbarsManager.Enable().UpdateRunReportToolState();

                // Reports work on one item, so they are off for multi-selection.
                if (selectedItems.Count > 1)
                {
                    m_toolbarsManager
                        .Disable("ReportOfflineGPOSettings")
                        .Disable("ReportCompareOfflineGPOtoLiveGPO")
                        .Disable("Run Report");
                }

                // All checked out: check-out, remove and publish are off, and edit is on only for
                // a single item.
                if (selectedItems.All(item => IsCheckedOut(item)))
                {
                    m_toolbarsManager
                        .Disable("Checkout")
                        .Disable("Remove")
                        .Disable("Publish")
                        .Set("Edit", selectedItems.Count == 1);
                }
                else if (selectedItems.All(item => !IsCheckedOut(item)))
                {
                    m_toolbarsManager
                        .Disable("Edit")
                        .Disable("Checkin")
                        .Disable("Undo Checkout");
                }
                else
                {
                    m_toolbarsManager
                        .Disable("Edit")
                        .Disable("Checkin")
                        .Disable("Undo Checkout")
                        .Disable("Checkout")
                        .Disable("Remove")
                        .Disable("Publish");
                }
            }
        }
    }

    #endregion
    #region DO CONTROL ACTIONS

    /// <summary>
    /// Adds GPO to the Offline GPO Repository.
    /// </summary>
    internal class GpoRepository_AddAction : GpoRepositoryAction
    {
        private AAHelper.CWGPORepository _repository;

        /// <summary>
        /// Creates an instance of the action.
        /// </summary>
        public GpoRepository_AddAction()
        {
            _repository = GetCWGPORepository();
        }

        /// <summary>
        /// Executes the action.
        /// </summary>
        public override void Execute()
        {
            // The dialog is parented to the main window and preselects the selected domain, which
            // may be null.
            _repository.AddGPODlg(this.MainWindowHandle.ToInt32(),
                GetSelectedBrowserDomain());

            // The browser is refreshed afterwards whether or not anything was added.
            _repositoryBrowserControl.DoRefreshBrowser();
        }
    }

    /// <summary>
    /// Executes the undo check out action.
    /// </summary>
    internal class GpoRepository_UndoCheckoutAction : GpoRepositoryAction
    {
        /// <summary>
        /// Executes the action.
        /// </summary>
        public override void Execute()
        {
            foreach (AAHelper.CWGPORepository.CWGPORepositoryItem item
                in _repositoryControl.ultraGridRepositoryItems.GetSelectedTags<AAHelper.CWGPORepository.CWGPORepositoryItem>()
                .Where(item => item != null))
            {
                item.UndoCheckOut();
            }

            var refreshTabAction = new GpoRepository_RefreshTabAction();
            refreshTabAction.Execute();
        }
    }

    /// <summary>
    /// Removes the selected GPO from the repository.
    /// </summary>
    internal class GpoRepository_RemoveAction : GpoRepositoryAction
    {
        /// <summary>
        /// Executes the action.
        /// </summary>
        public override void Execute()
        {
            foreach (AAHelper.CWGPORepository.CWGPORepositoryItem item
                in _repositoryControl.ultraGridRepositoryItems.GetSelectedTags<AAHelper.CWGPORepository.CWGPORepositoryItem>()
                .Where(item => item != null))
            {
                // Deletes each selected item with no confirmation prompt.
                item.Delete();
            }

            var refreshTabAction = new GpoRepository_RefreshTabAction();
            refreshTabAction.Execute();
        }
    }

    /// <summary>
    /// Publishes the check out GPO to the live GPO.
    /// </summary>
    internal class GpoRepository_PublishAction : GpoRepositoryAction
    {
        /// <summary>
        /// Executes the action.
        /// </summary>
        public override void Execute()
        {
            foreach (AAHelper.CWGPORepository.CWGPORepositoryItem item
                in _repositoryControl.ultraGridRepositoryItems.GetSelectedTags<AAHelper.CWGPORepository.CWGPORepositoryItem>()
                .Where(item => item != null))
            {
                // Each selected item is published in turn; an exception stops the remaining items
                // and skips the refresh.
                item.PublishToAD();
            }

            new GpoRepository_RefreshTabAction().Execute();
        }
    }

    /// <summary>
    /// Checks in the local checked out version of the GPO.
    /// </summary>
    internal class GpoRepository_CheckinAction : GpoRepositoryAction
    {
        /// <summary>
        /// Executes the action.
        /// </summary>
        public override void Execute()
        {
            foreach (AAHelper.CWGPORepository.CWGPORepositoryItem item
                in _repositoryControl.ultraGridRepositoryItems.GetSelectedTags<AAHelper.CWGPORepository.CWGPORepositoryItem>()
                .Where(item => item != null))
            {
                item.CheckIn();
            }

            new GpoRepository_RefreshTabAction().Execute();
        }
    }

    #endregion
}
