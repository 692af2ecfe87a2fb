/*
 * Shows the archive path, the domain and the target domain controller for a restore. The values
 * come from the NavigationManager singleton on load and are kept current through its
 * server-changed and restore-DC-changed events. User actions are passed on: the browse button and
 * a domain change run action objects, and clicking the controller label opens RestoreDCDialog. The
 * constructor builds the controls before it subscribes, because every handler writes to them.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices.ActiveDirectory;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using SolneLio.Active_Administrator.Common;
using SolneLio.Active_Administrator.Common.UI;

namespace SolneLio.Active_Administrator.Restore.UI {
    public partial class ADRestoreLocationControl : UserControl {

        #region delegates
        /// <summary>
        /// These are kept in fields so that the same delegate instances can later be removed from
        /// the NavigationManager events with -=.
        /// </summary>
        private NavigationManager.ServerChangedEventHandler _serverChangedDelegate;
        private NavigationManager.ManagedDCsChangedEventHandler _managedDCsDelegate;
        private NavigationManager.RestoreDCChangedEventHandler _restoreDCDelegate;
        #endregion

        #region Member Variables
        private FrameworkManager _frameworkManager;
        private NavigationManager _navigationManager;
        #endregion

        public ADRestoreLocationControl()
        {
            InitializeComponent();
            _navigationManager = NavigationManager.Instance;
            _frameworkManager = FrameworkManager.Instance;
            // This runs after InitializeComponent, so an event raised straight away finds the text
            // editor and the label already created.
            RegisterEventHandlers();
            if (_frameworkManager != null)
            {
                _frameworkManager.RegisterControl("AD_RESTORE_SERVER_LOCATION", this);
            }
            // With DropDownList the domain combo accepts only items from its list, so its Text
            // can't be typed freely.
            ultraComboEditorDomains.DropDownStyle = DropDownStyle.DropDownList;
        }

        public void Clear()
        {
            this.ultraTextEditorArchivePath.Text = "";
            this.ultraLabelTargetDomainController.Text = "";
        }

        #region Events (Handles, Delegates, etc)
        private void RegisterEventHandlers()
        {
            _serverChangedDelegate = new NavigationManager.ServerChangedEventHandler(OnServerLocationChanged);
            _navigationManager.ServerChangedEvent += _serverChangedDelegate;
            _restoreDCDelegate = new NavigationManager.RestoreDCChangedEventHandler(OnChangedDomainController);
            _navigationManager.RestoreDCChangedEvent += _restoreDCDelegate;
        }
        private void OnServerLocationChanged(Object sender, ServerShare_EventArgs args)
        {
            this.ultraTextEditorArchivePath.Text = _navigationManager.ADBackupDir;
        }
        private void ADRestoreLocationControl_Load(object sender, EventArgs e)
        {
            if (false == _frameworkManager.IsDesignMode())
            {
                this.ultraTextEditorArchivePath.Text = _navigationManager.ADBackupDir;
                // This reads only the Name. The DomainController object is stored in Tag only when
                // the restore-DC event fires.
                this.ultraLabelTargetDomainController.Text = _navigationManager.DomainController.Name;
                (new ADRestore_LoadDomainsAction()).Execute ();
            }
        }
        private void buttonBrowseArchiveFolder_Click(object sender, EventArgs e)
        {
            (new ADRestore_BrowseArchiveFolderAction()).Execute();
        }
        private void OnChangedDomainController(Object sender, DomainController_EventArgs args)
        {
            DomainController dc = args.DomainController;
            this.ultraLabelTargetDomainController.Text = dc.Name;
            // The label's Text holds the name, and the full DomainController object travels in
            // Tag.
            this.ultraLabelTargetDomainController.Tag = dc;
        }
        private void ultraLabelTargetDomainController_Click(object sender, EventArgs e)
        {
            // The combo's current text is passed to the modal dialog. This handler doesn't update
            // the label itself; that happens in OnChangedDomainController.
            RestoreDCDialog rdc = new SolneLio.Active_Administrator.Common.UI.RestoreDCDialog(this.ultraComboEditorDomains.Text);
            rdc.ShowDialog();
        }
        #endregion

        /// <summary>
        /// This fires on every domain change. The browser refresh runs first, then the controller
        /// load action.
        /// </summary>
        private void ultraComboEditorDomains_TextChanged(object sender, EventArgs e)
        {
            (new ADRestore_RefreshBrowserAction()).Execute();
            (new ADRestore_LoadDCAction()).Execute();
        }
    }
}
