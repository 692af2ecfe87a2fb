/*
 * Lets the user choose which domain controllers to manage. A BackgroundWorker runs an LDAP search
 * for a domain's domain controllers and fills the upper list, and rows the user adds are copied by
 * name into the lower list. Loading starts when the form loads, when the connect dialog returns a
 * domain, when Enter is pressed in the domain box, or when the extended-information box changes.
 * Each of these paths enters busy mode first, and the worker's completion ends it. On OK, the
 * lower list's names are written into the NavigationManager list and saved, then
 * ManagedDCsChangedEvent is raised, which this dialog also handles to redraw the lower list.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;

namespace SolneLio.Active_Administrator.Common.UI
{
   public partial class ManageDCsDialog : DialogBase
   {
      #region Private Members

      private NavigationManager _navigationManager;
      /// <summary>
      /// Set on the worker thread by each DoWork overload before FindAvailableDomainControllers
      /// reads its Name to build the LDAP path.
      /// </summary>
      private System.DirectoryServices.ActiveDirectory.Domain _currentDomain;
      /// <summary>
      /// Refilled by every search and handed by reference to the progress handler, which draws it
      /// into the upper list.
      /// </summary>
      private DomainControllerList _availableDCs;
      private DomainControllerList _managedDCs;

      #endregion


      #region Constructor

      /// <summary>
      /// Constructor
      /// </summary>
      public ManageDCsDialog(DomainControllerList dcList)
      {
         InitializeComponent();
         _managedDCs = dcList;
         // A null list passed in becomes an empty one, so the later calls that fill and change the
         // list need no null check.
         if (_managedDCs == null)
         {
            _managedDCs = new DomainControllerList();
         }
         _navigationManager = NavigationManager.Instance;

         _managedDCsDelegate = new ManagedDCsChangedEventHandler(OnManagedDCsChanged);
         _busyModeDelegate = new BusyModeChangedEventHandler(OnBusyModeChanged);

         // The dialog subscribes to its own events, so raising them updates its own controls.
         // Because these subscriptions exist, the events are never null when the On methods raise
         // them.
         ManagedDCsChangedEvent += _managedDCsDelegate;
         BusyModeChangedEvent += _busyModeDelegate;

         // Allocate memory / create objects
         _availableDCs = new DomainControllerList();
      }

      #endregion


      #region Events

      // Event Definitions
      public delegate void ManagedDCsChangedEventHandler(Object sender, ManagedDCsChangedEventArgs e);
      public event ManagedDCsChangedEventHandler ManagedDCsChangedEvent;
      private ManagedDCsChangedEventHandler _managedDCsDelegate;

      public delegate void BusyModeChangedEventHandler(Object sender, BusyModeChangedEventArgs e);
      public event BusyModeChangedEventHandler BusyModeChangedEvent;
      private BusyModeChangedEventHandler _busyModeDelegate;

      #endregion


      #region Public Members

      public DomainControllerList ManagedDomainControllers
      {
         get { return _managedDCs; }
         set { _managedDCs = value; }
      }

      protected void OnManagedDCsChanged()
      {
         // Persist the managed domain controllers
         _navigationManager.SaveManagedDomainControllers();

         // The arguments carry _managedDCs, not the NavigationManager list that OK just filled, so
         // the lower list is redrawn from this dialog's own reference.
         ManagedDCsChangedEvent(this, new ManagedDCsChangedEventArgs(_managedDCs));
      }

      protected void OnBusyModeChanged(bool startFlag, string loadingStatus)
      {
         BusyModeChangedEvent(this, new BusyModeChangedEventArgs(startFlag, loadingStatus));
      }

      public void LoadAvailableDomainControllers(BackgroundWorker backgroundWorker)
      {
         // Managed control busy mode
         StartBusyMode();

         // Start worker task to retreive data in background
         backgroundWorker.RunWorkerAsync();
      }

      public void LoadAvailableDomainControllers(System.DirectoryServices.ActiveDirectory.Domain domain, BackgroundWorker backgroundWorker)
      {
         // Managed control busy mode
         StartBusyMode();
      
         // Start worker task to retreive data in background
         backgroundWorker.RunWorkerAsync(domain);
      }

      public void LoadAvailableDomainControllers(String domain, BackgroundWorker backgroundWorker)
      {
         // Managed control busy mode
         StartBusyMode();

         // Start worker task to retreive data in background
         backgroundWorker.RunWorkerAsync(domain);
      }

      /// <summary>
      /// Runs on the worker thread when no argument is given and searches the domain of the current
      /// context. The domain is reported before the list, so the domain box is updated before the
      /// upper list is filled.
      /// </summary>
      public void LoadAvailableDomainControllers_DoWork(BackgroundWorker backgroundWorker)
      {
         // Get info domain
         _currentDomain = System.DirectoryServices.ActiveDirectory.Domain.GetCurrentDomain();

         FindAvailableDomainControllers();

         // Retreive info on instance of DC
         backgroundWorker.ReportProgress(100, _currentDomain);
         backgroundWorker.ReportProgress(100, _availableDCs);
         
      }

      public void LoadAvailableDomainControllers_DoWork(System.DirectoryServices.ActiveDirectory.Domain domain, BackgroundWorker backgroundWorker)
      {
         // Get info domain
         _currentDomain = domain;

         FindAvailableDomainControllers();

         backgroundWorker.ReportProgress(100, _currentDomain);
         backgroundWorker.ReportProgress(100, _availableDCs);
         
      }

      /// <summary>
      /// Binds to the domain named in the text. If binding fails, the exception leaves DoWork, and
      /// BackgroundWorker passes it to RunWorkerCompleted, which still ends busy mode.
      /// </summary>
      public void LoadAvailableDomainControllers_DoWork(string domain, BackgroundWorker backgroundWorker)
      {
         // Get info domain
         DirectoryContext context = new DirectoryContext(DirectoryContextType.Domain, domain);
         _currentDomain = System.DirectoryServices.ActiveDirectory.Domain.GetDomain(context);

         FindAvailableDomainControllers();

         backgroundWorker.ReportProgress(100, _currentDomain);
         backgroundWorker.ReportProgress(100, _availableDCs);
         
      }

      public void LoadManagedDomainControllers()
      {
         // Replaces the reference to the list; it does not copy the entries, so later changes to
         // either list are seen through both.
         _managedDCs = _navigationManager.ManagedDomainControllers;
      }

      public void AddManagedDomainController(System.DirectoryServices.ActiveDirectory.DomainController dc)
      {
         // Only a name is added and the row gets no Tag. _managedDCs does not change, and adding
         // the same controller twice gives two rows.
         if (dc != null)
         {
            // Add to ListView
            listViewManagedDCs.Items.Add(dc.Name);
         }
      }

      public void RemovedManagedDomainController(System.DirectoryServices.ActiveDirectory.DomainController dc)
      {
         // These two remove methods change only _managedDCs; the lower list view keeps its rows
         // until it is redrawn.
         if (dc != null)
         {
            // Remove to _managedDCs
            _managedDCs.Remove(dc);
         }
      }

      public void RemoveManagedDomainController(string dcName)
      {
         // Remove to _managedDCs
         _managedDCs.Remove(dcName);
      }

      public void SaveManagedDomainControllersGlobally()
      {
         //Save selection
         _navigationManager.ManagedDomainControllers = _managedDCs; 
      }

      public void StartBusyMode()
      {
         // Busy mode disables Add, OK, Connect, Remove, the domain box and the extended-information
         // box while the worker runs.
         // RunWorkerAsync throws if the worker is already busy, so controls that start it must
         // stay disabled until EndBusyMode.
         OnBusyModeChanged(true, "Loading...");
      }

      public void EndBusyMode()
      {
         OnBusyModeChanged(false, "");
      }

      /// <summary>
      /// With no argument, DoWork falls back to the current domain. Unlike
      /// LoadAvailableDomainControllers, this does not enter busy mode.
      /// </summary>
      public void StartBackgroundWorkerTask(BackgroundWorker backgroundWorker)
      {
         backgroundWorker.RunWorkerAsync();
      }

      private void FindAvailableDomainControllers()
      {
         // Cleared first so that a failed or empty search never shows controllers from an earlier
         // domain.
         _availableDCs.Clear();                                 // Clear internal memory

         // Looking for all computers that are domain controllers
         try
         {
            DirectoryEntry deRoot = new DirectoryEntry(String.Format("LDAP://{0}", _currentDomain.Name));
            DirectorySearcher dsDC = new DirectorySearcher(deRoot);

            // What do want to return?
            dsDC.PropertiesToLoad.Add("dnsHostName");
            dsDC.PropertiesToLoad.Add("PrimaryGroupID");
            // Selects computer objects whose primaryGroupID is one of the two listed values.
            dsDC.Filter = "(&(ObjectCategory=Computer)(|(primaryGroupID=521)(primaryGroupID=516)))";

            // Returns human readable hostname
            SearchResultCollection resultsDC = dsDC.FindAll();
            foreach (SearchResult result in resultsDC)
            {
               // Results with no dnsHostName value are skipped, because one is needed to bind to
               // the server.
               if (result.Properties["dnsHostName"] != null && result.Properties["dnsHostName"].Count > 0)
               {
                  string dhn = result.Properties["dnsHostName"][0].ToString();

                  // Tell me things I don't know about this DC
                  DirectoryContext context = new DirectoryContext(DirectoryContextType.DirectoryServer, dhn);
                  // Binds to each server by host name to get a full DomainController object. Any
                  // exception ends the whole loop in the empty catch: if the third host fails, the
                  // first two stay in the list and the rest are never tried.
                  System.DirectoryServices.ActiveDirectory.DomainController foundDC = System.DirectoryServices.ActiveDirectory.DomainController.GetDomainController(context);

                  // Add logged element
                  _availableDCs.Add(foundDC);
               }
            }
         }
         catch (Exception)
         {
         }
      }

      #endregion


      #region Event Handlers

      private void ManageDCsDialog_Load(object sender, EventArgs e)
      {
         // Launch background thread
         LoadAvailableDomainControllers(bwChangeDomain);

         // The lower list is filled at once from the list given to the constructor, while the
         // upper list waits for the worker.
         FillDcListView(checkBoxRetrieveExtendedInformation.Checked, _managedDCs, listViewManagedDCs);
      }

      private void ManageDCsDialog_FormClosing(object sender, FormClosingEventArgs e)
      {
         CancelBackgroundProcessing = true;
      }

      private void buttonOK_Click(object sender, EventArgs e)
      {
         // Call manager class to add to its list
         _navigationManager.ManagedDomainControllers.Clear();
         // The Clear above runs even when the lower list is empty, so pressing OK with no rows
         // saves an empty selection.
         if (listViewManagedDCs.Items.Count >= 1)
         {
            foreach (ListViewItem item in listViewManagedDCs.Items)
            {
               _navigationManager.ManagedDomainControllers.Add(item.Text);
            }
         }

         // Saves and raises the event before Close; buttonOK's DialogResult of OK then becomes the
         // result of ShowDialog.
         OnManagedDCsChanged();
         Close();
      }

      private void buttonCancel_Click(object sender, EventArgs e)
      {
         CancelBackgroundProcessing = true;
         Close();
      }

      private void buttonConnectToDomain_Click(object sender, EventArgs e)
      {
         ConnectToDomainDialog dialog = new ConnectToDomainDialog(textBoxCurrentDomain.Text);
         DialogResult result = dialog.ShowDialog();

         // When the connect dialog is cancelled, nothing is reloaded and the current lists stay as
         // they are.
         if (result == DialogResult.OK)
         {
            // Launch background thread
            LoadAvailableDomainControllers(dialog.ConnectedDomain, bwChangeDomain);
         }
      }

      private void textBoxCurrentDomain_KeyPress(object sender, KeyPressEventArgs e)
      {
         char keyChar = e.KeyChar;
         // Character 13 is the carriage return that Enter produces. The box is disabled in busy
         // mode, so Enter cannot start the worker while it is running.
         if (keyChar == (char)13)                                           // Equals Enter key
         {
            // Launch background thread
            LoadAvailableDomainControllers(textBoxCurrentDomain.Text, bwChangeDomain);
         }
      }

      private void buttonAdd_Click(object sender, EventArgs e)
      {
         if (listViewAvailableDCs.SelectedItems.Count >= 1)
         {
            foreach (ListViewItem item in listViewAvailableDCs.SelectedItems)
            {
               // The cast needs each row's Tag to hold a DomainController; any other type throws
               // InvalidCastException. A null Tag passes the cast and is ignored by
               // AddManagedDomainController.
               AddManagedDomainController((System.DirectoryServices.ActiveDirectory.DomainController)item.Tag);
            }
         }
      }

      private void buttonRemove_Click(object sender, EventArgs e)
      {
         if (listViewManagedDCs.SelectedItems.Count >= 1)
         {
            foreach (ListViewItem item in listViewManagedDCs.SelectedItems)
            {
               listViewManagedDCs.Items.Remove(item);
            }
         }
      }

      private void OnManagedDCsChanged(Object sender, ManagedDCsChangedEventArgs args)
      {
         DomainControllerList dcList = args.ManagedDomainControllers;
         // Redraws the lower list from the event's list, using the current extended-information
         // setting.
         base.FillDcListView(checkBoxRetrieveExtendedInformation.Checked, dcList, listViewManagedDCs);
      }

      private void OnBusyModeChanged(Object sender, BusyModeChangedEventArgs args)
      {
         if (args.StartBusyMode == true)
         {
            // Busy mode on
            this.Cursor = Cursors.AppStarting;
            // The upper list is emptied when loading starts. It is refilled only by
            // ProgressChanged, so a failed search leaves it empty.
            listViewAvailableDCs.Items.Clear();
            buttonAdd.Enabled = false;
            buttonOK.Enabled = false;
            buttonConnectToDomain.Enabled = false;
            buttonRemove.Enabled = false;
            textBoxCurrentDomain.Enabled = false;
            checkBoxRetrieveExtendedInformation.Enabled = false;
            labelLoadingStatusAvailableDCs.Visible = true;
            labelLoadingStatusAvailableDCs.Text = args.LoadingStatus;
         }
         else
         {
            // Busy mode off
            this.Cursor = Cursors.Default;
            buttonAdd.Enabled = true;
            buttonOK.Enabled = true;
            buttonConnectToDomain.Enabled = true;
            buttonRemove.Enabled = true;
            textBoxCurrentDomain.Enabled = true;
            checkBoxRetrieveExtendedInformation.Enabled = true;

            // The label is only hidden here; its text is set again on the next start.
            labelLoadingStatusAvailableDCs.Visible = false;
         }
      }

      private void bwChangeDomain_DoWork(object sender, DoWorkEventArgs e)
      {
         if (e.Argument == null)
         {
            // Not an else branch, but a null argument is neither a String nor a Domain, so exactly
            // one overload runs.
            LoadAvailableDomainControllers_DoWork(bwChangeDomain);
         }
         if (e.Argument is String)
         {
            LoadAvailableDomainControllers_DoWork((string)e.Argument, bwChangeDomain);
         }
         else if (e.Argument is System.DirectoryServices.ActiveDirectory.Domain)
         {
            LoadAvailableDomainControllers_DoWork((System.DirectoryServices.ActiveDirectory.Domain)e.Argument, bwChangeDomain);
         }
      }

      private void bwChangeDomain_ProgressChanged(object sender, ProgressChangedEventArgs e)
      {
         // The worker reports two kinds of state, and each is told apart by its runtime type. This
         // handler runs on the thread that started the worker, so it can touch controls.
         if (e.UserState is System.DirectoryServices.ActiveDirectory.Domain)
         {
            System.DirectoryServices.ActiveDirectory.Domain domain = (System.DirectoryServices.ActiveDirectory.Domain)e.UserState;
            textBoxCurrentDomain.Text = domain.Name;
         }

         if (e.UserState is DomainControllerList)
         {
            base.FillDcListView(checkBoxRetrieveExtendedInformation.Checked, (DomainControllerList)e.UserState, listViewAvailableDCs);
         }
      }

      private void bwChangeDomain_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
      {
         // Managed control busy mode
         EndBusyMode();
      }

      private void checkBoxRetrieveExtendedInformation_CheckedChanged(object sender, EventArgs e)
      {
         // Reloads the domain named in the box, so the new extended-information setting is applied
         // when the upper list is drawn again.
         LoadAvailableDomainControllers(textBoxCurrentDomain.Text, bwChangeDomain);
      }

      private void listViewAvailableDCs_DoubleClick(object sender, EventArgs e)
      {
         // Only the first selected row is added on a double-click, whereas Add adds every selected
         // row.
         if (listViewAvailableDCs.SelectedItems.Count > 0)
         {
            AddManagedDomainController((System.DirectoryServices.ActiveDirectory.DomainController)listViewAvailableDCs.SelectedItems[0].Tag);
         }
      }
      #endregion
   }
}
