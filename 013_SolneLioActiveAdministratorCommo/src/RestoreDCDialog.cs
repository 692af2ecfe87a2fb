/*
 * Lets the user pick a domain controller and stores the choice in NavigationManager when OK is
 * clicked. Load, the checkbox, Enter in the domain box and the connect button each call a
 * LoadAvailableDomainControllers overload. That overload raises BusyModeChangedEvent to lock the
 * controls, then starts bwChangeDomain with a null, string or Domain argument. DoWork picks the
 * matching _DoWork overload, which resolves the domain, refills the shared _availableDCs list and
 * reports the Domain, then the list, through ReportProgress. The UI thread shows the name and
 * fills the list view, and RunWorkerCompleted ends busy mode.
 */
#region Namespaces

using System;
using System.Windows.Forms;
using System.DirectoryServices.ActiveDirectory;
using System.Diagnostics;
using System.ComponentModel;

#endregion

namespace SolneLio.Active_Administrator.Common.UI
{
    public partial class RestoreDCDialog : DialogBase
    {
        NavigationManager _navigationManager;
        FrameworkManager _frameworkManager;

        /// <summary>
        /// Domain whose controllers were loaded last; each _DoWork overload sets it on the worker
        /// thread.
        /// </summary>
        Domain _currentDomain;
        /// <summary>
        /// Controller that OK saves. It starts as the value NavigationManager already holds, so
        /// clicking OK with no selection leaves that value unchanged.
        /// </summary>
        DomainController _restoreDC;
        /// <summary>
        /// One list instance is reused for every load: it is cleared and refilled on the worker
        /// thread, then handed as-is to ProgressChanged for display.
        /// </summary>
        DomainControllerList _availableDCs;

        public event RestoreDCChangedEventHandler RestoreDCChangedEvent;
        public event BusyModeChangedEventHandler BusyModeChangedEvent;
        public delegate void RestoreDCChangedEventHandler(object sender, DomainController_EventArgs e);
        public delegate void BusyModeChangedEventHandler(object sender, BusyModeChangedEventArgs e);
        
        /// <summary>
        /// Keeps the handler added in the constructor; BusyModeChangedEvent is raised without a
        /// null check, so raising it needs at least this subscriber.
        /// </summary>
        BusyModeChangedEventHandler _busyModeDelegate;

        /// <summary>
        /// Domain name given to the constructor and loaded on Load; a null name reaches DoWork as a
        /// null argument and loads the current domain.
        /// </summary>
        string _domain;

        #region Methods

        protected void OnBusyModeChanged(bool startFlag, string loadingStatus)
        {
            // The event is raised synchronously, so the controls are locked or unlocked before
            // this method returns.
            BusyModeChangedEvent(this, new BusyModeChangedEventArgs(startFlag, loadingStatus));
        }

        #region Public methods

        /// <summary>
        /// With no argument, DoWork sees null and loads the current domain.
        /// </summary>
        public void LoadAvailableDomainControllers(BackgroundWorker backgroundWorker)
        {
            StartBusyMode();
            backgroundWorker.RunWorkerAsync();
        }

        public void LoadAvailableDomainControllers(Domain domain, BackgroundWorker backgroundWorker)
        {
            StartBusyMode();
            backgroundWorker.RunWorkerAsync(domain);
        }

        public void LoadAvailableDomainControllers(string domain, BackgroundWorker backgroundWorker)
        {
            // Busy mode is entered before RunWorkerAsync so every control that triggers a reload
            // is disabled while the worker runs; BackgroundWorker throws InvalidOperationException
            // if it is started again while busy.
            StartBusyMode();
            backgroundWorker.RunWorkerAsync(domain);
        }

        public void LoadAvailableDomainControllers_DoWork(BackgroundWorker backgroundWorker)
        {
            // Runs on the worker thread and resolves the domain the caller is currently in.
            _currentDomain = Domain.GetCurrentDomain();
            FindAvailableDomainControllers();

            // The Domain is reported before the list, so the domain box is filled first; later
            // reloads read the resolved name back from that box.
            backgroundWorker.ReportProgress(100, _currentDomain);
            backgroundWorker.ReportProgress(100, _availableDCs);
        }

        public void LoadAvailableDomainControllers_DoWork(Domain domain, BackgroundWorker backgroundWorker)
        {
            _currentDomain = domain;
            FindAvailableDomainControllers();

            backgroundWorker.ReportProgress(100, _currentDomain);
            backgroundWorker.ReportProgress(100, _availableDCs);
        }

        public void LoadAvailableDomainControllers_DoWork(string domain, BackgroundWorker backgroundWorker)
        {
            // Builds a domain-type context from the name; if Domain.GetDomain throws, DoWork ends
            // before either report is sent.
            System.DirectoryServices.ActiveDirectory.DirectoryContext context = new DirectoryContext(System.DirectoryServices.ActiveDirectory.DirectoryContextType.Domain, domain);
            _currentDomain = Domain.GetDomain(context);
            FindAvailableDomainControllers();

            backgroundWorker.ReportProgress(100, _currentDomain);
            backgroundWorker.ReportProgress(100, _availableDCs);
        }

        public void SaveDomainController()
        {
            // Writes the current selection, or the value loaded in the constructor if nothing was
            // selected.
            _navigationManager.RestoreToThisDomainController = _restoreDC;
        }

        public void StartBusyMode()
        {
            OnBusyModeChanged(true, "Loading...");
        }

        public void EndBusyMode()
        {
            OnBusyModeChanged(false, "");
        }

        public void StartBackgroundWorkerTask(BackgroundWorker backgroundWorker)
        {
            // Starts the worker without entering busy mode, so the controls stay enabled while it
            // runs; with no argument DoWork loads the current domain.
            backgroundWorker.RunWorkerAsync();
        }

        #endregion

        #region Private methods

        private void FindAvailableDomainControllers()
        {
            // Clearing first makes each load replace the list rather than append to it.
            _availableDCs.GetDCs().Clear();

            foreach (DomainController dc in _currentDomain.FindAllDiscoverableDomainControllers())
            {
                // A controller whose Add throws is left out, and the loop goes on with the next
                // one.
                try
                {
                    _availableDCs.Add(dc);
                }
                catch (ActiveDirectoryServerDownException)
                {
                    string dcName = dc.Name + " (Unavailable)";
                }
                catch
                {
                }
            }
        }

        #endregion

        #endregion

        #region Constructors

        public RestoreDCDialog(string domain)
        {
            InitializeComponent();

            _navigationManager = NavigationManager.Instance;
            _frameworkManager = FrameworkManager.Instance;
            _domain = domain;

            // The delegate type selects the (object, BusyModeChangedEventArgs) overload of
            // OnBusyModeChanged, which is the one that updates the controls.
            _busyModeDelegate = new BusyModeChangedEventHandler(this.OnBusyModeChanged);
            BusyModeChangedEvent += _busyModeDelegate;

            // Created before any load so that FindAvailableDomainControllers has a list to clear.
            _availableDCs = new DomainControllerList();
            _restoreDC = _navigationManager.RestoreToThisDomainController;

            listViewAvailableDCs.FullRowSelect = true;
            listViewAvailableDCs.SmallImageList = _frameworkManager.ActiveDirectoryImageList;
        }

        #endregion

        #region Event Handlers

        #region Form event handlers

        private void RestoreDCDialog_Load(object sender, EventArgs e)
        {
            // Because _domain is a string, this call goes through the string overload.
            LoadAvailableDomainControllers(_domain, bwChangeDomain);
        }

        private void RestoreDCDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // stop any background task that is running
            this.CancelBackgroundProcessing = true;
        } 

        #endregion

        #region Control event handlers

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Saves before Close; Close raises FormClosing, which flags background processing for
            // cancellation.
            SaveDomainController();

            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // stop any background task that is running
            this.CancelBackgroundProcessing = true;

            this.Close();
        }

        private void buttonConnectToDomain_Click(object sender, EventArgs e)
        {
            ConnectToDomainDialog connectToDomainDialog = new ConnectToDomainDialog(textBoxCurrentDomain.Text);
            DialogResult dialogResult = connectToDomainDialog.ShowDialog();

            if (dialogResult == DialogResult.OK)
            {
                // The overload is chosen by the compile-time type of ConnectedDomain.
                LoadAvailableDomainControllers(connectToDomainDialog.ConnectedDomain, bwChangeDomain);
            }
        }

        private void textBoxCurrentDomain_KeyPress(object sender, KeyPressEventArgs e)
        {
            // connect if the use hit <Enter> in the "Current Domain" textbox
            if (e.KeyChar == '\r')
            {
                LoadAvailableDomainControllers(textBoxCurrentDomain.Text, bwChangeDomain);
            }
        }

        #endregion

        #region Background Worker event handlers

        private void OnBusyModeChanged(object sender, BusyModeChangedEventArgs args)
        {
            if (args.StartBusyMode)
            {
                this.Cursor = Cursors.AppStarting;

                // Old rows are cleared when loading starts, but _restoreDC keeps its value.
                listViewAvailableDCs.Items.Clear();

                // Disabling every reload trigger prevents a second RunWorkerAsync on the busy
                // worker.
                buttonOK.Enabled = false;
                buttonConnectToDomain.Enabled = false;
                textBoxCurrentDomain.Enabled = false;
                checkBoxRetrieveExtendedInformation.Enabled = false;

                labelLoadingAvailableDCs.Visible = true;
            }
            else
            {
                this.Cursor = Cursors.Default;

                buttonOK.Enabled = true;
                buttonConnectToDomain.Enabled = true;
                textBoxCurrentDomain.Enabled = true;
                checkBoxRetrieveExtendedInformation.Enabled = true;

                labelLoadingAvailableDCs.Visible = false;
            }
        }

        private void bwChangeDomain_DoWork(object sender, DoWorkEventArgs e)
        {
            Debug.Assert((CancelBackgroundProcessing == false), "CancelBackgroundProcessing == true");

            // populate list using local domain
            if (e.Argument == null)
            {
                // There is no return here, but a null argument fails the string and Domain checks
                // below, so only this branch runs.
                LoadAvailableDomainControllers_DoWork(bwChangeDomain);
            }

            if (e.Argument is string)
            {
                LoadAvailableDomainControllers_DoWork((string)e.Argument, bwChangeDomain);
                return;
            }

            if (e.Argument is Domain)
            {
                LoadAvailableDomainControllers_DoWork((Domain)e.Argument, bwChangeDomain);
                return;
            }
        }

        private void bwChangeDomain_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. A Domain report sets the box text, and a list report fills
            // the view, passing the checkbox state to FillDcListView.
            if (e.UserState is Domain)
            {
                Domain currentDomain = (Domain)e.UserState;

                textBoxCurrentDomain.Text = currentDomain.Name;
                return;
            }

            if (e.UserState is DomainControllerList)
            {
                FillDcListView(checkBoxRetrieveExtendedInformation.Checked, (DomainControllerList)e.UserState, this.listViewAvailableDCs); 
            }
        }

        private void bwChangeDomain_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs whether DoWork returned or threw, since e.Error is not read, so the controls
            // are unlocked in both cases.
            EndBusyMode();
        }

        #endregion

        private void listViewAvailableDCs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listViewAvailableDCs.SelectedItems.Count >= 1)
            {
                // The as cast yields null if the Tag is not a DomainController; when the selection
                // empties, the count check keeps the previous choice.
                _restoreDC = listViewAvailableDCs.SelectedItems[0].Tag as DomainController;
            }
        }

        private void checkBoxRetrieveExtendedInformation_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the domain named in the box so the list is redrawn with the new checkbox
            // state.
            LoadAvailableDomainControllers(textBoxCurrentDomain.Text, bwChangeDomain);
        }


        #endregion

    }
}
