/*
 * Fills and maintains an Infragistics list of domain controllers and the state of their audit and
 * advanced audit agents. It also keeps the shared AsmShell.CollectionMonitor actions enabled to
 * match the rows. Initialize reloads the computer and domain lists into CollectionMonitor, builds
 * one row per computer with placeholder cells, then starts an AsmDomainStatusProcessor. That
 * processor's events feed UpdateListViewItem for each computer and
 * UpdateMissingDomainControllerList for each domain. Selection changes copy the chosen computers
 * into CollectionMonitor.SelectedComputers and set the Activate and Deactivate actions. GroupBy
 * regroups the rows and records the mode in DomainControllersGroupedBy, which later loads and row
 * updates read back, and row work is marshalled to the UI thread with Invoke.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinListView;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.ServerManagement.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
namespace SolneLio.AA.ServerManagement.CollectionAgentsTab.Controls
{
    /// <summary>
    ///     The control that lists the domain controllers and the status of their collection agents.
    /// </summary>
    public class AsmCollectionMonitorListViewControl : UserControl
    {
        #region fields

        /// <summary>
        /// Taken only around the regrouping step in UpdateListViewItem, where a row may be moved
        /// between the ACTIVATED and DEACTIVATED groups.
        /// </summary>
        private readonly object _ListViewLock = new object();

        // Set while the DC status is being acquired
        private bool _IsInitializingDcStatus;

        /// <summary>
        /// Scratch list shared by GroupBy and the three GroupByX helpers. GroupBy clears and
        /// refills it with the rows that have an installed audit agent before a helper reads it.
        /// </summary>
        private List<AsmComputerListViewItem> _GroupByComputerListViewItems =
            new List<AsmComputerListViewItem>();

        #endregion

        #region constructors

        /// <summary>
        /// Only builds the designer layout; no data is loaded until Initialize or ReInitialize is
        /// called.
        /// </summary>
        public AsmCollectionMonitorListViewControl()
        {
            // Creates the ten sub-item columns whose keys (AGENT_VERSION, ADV_AUDIT_STATUS and so
            // on) the row code indexes by string, so a renamed key here breaks those lookups.
            InitializeComponent();
        }

        #endregion

        #region methods

        /// <summary>
        /// Guarded entry point for reloading. It does nothing while a startup status pass is still
        /// running, so a second load cannot clear the lists the processor is working on.
        /// </summary>
        public void ReInitialize()
        {
            // If the status is still initializing then do nothing
            if (_IsInitializingDcStatus)
            {
                return;
            }
            // Reaching here means no status pass is pending, either because none was started or
            // because its completion handler cleared the flag.
            Initialize();
        }

        /// <summary>
        /// Full reload. It binds menu actions, disables everything, rebuilds Computers and Domains,
        /// redraws the rows and optionally starts status acquisition. It is also called directly
        /// without the ReInitialize guard.
        /// </summary>
        public void Initialize()
        {
            // Invoke runs the whole body synchronously on the control's UI thread, so the
            // control's window handle must already exist when this is called.
            Invoke(new EventHandler(delegate
            {
                try
                {
                    // The designer leaves every menu item's Action null, so the context menu does
                    // nothing until these bindings run.
                    _ToolStripMenuItemActivate.Action = AsmShell.CollectionMonitor.ActivateAgentAction;
                    _ToolStripMenuItemDeactivate.Action =
                        AsmShell.CollectionMonitor.DeactivateAgentAction;
                    _ToolStripMenuItemProperties.Action =
                        AsmShell.CollectionMonitor.ShowComputerPropertiesAction;
                    _ToolStripMenuItemRefreshSelected.Action =
                        AsmShell.CollectionMonitor.RefreshSelectedAction;
                    _ToolStripMenuItemRefresh.Action = AsmShell.CollectionMonitor.RefreshAction;
                    _ToolStripMenuItemRemove.Action = AsmShell.CollectionMonitor.RemoveAgentAction;
                    // Updated to run removing DC Agent in a background thread.
                    _ToolStripMenuItemRemove.RunActionAsync = true;
                    // Disable wait/busy cursor on the Remove Agent action.
                    AsmShell.CollectionMonitor.RemoveAgentAction.UseWaitCursor = false;

                    // Actions stay disabled during the load. The finally block re-enables only
                    // InstallWizard, Refresh and the list; the rest wait for selection or row
                    // updates to turn them on.
                    AsmShell.CollectionMonitor.InstallWizardAction.Enabled = false;
                    AsmShell.CollectionMonitor.RefreshAction.Enabled = false;
                    AsmShell.CollectionMonitor.RemoveAgentAction.Enabled = false;
                    AsmShell.CollectionMonitor.ShowComputerPropertiesAction.Enabled = false;
                    AsmShell.CollectionMonitor.ShowUpdateAllDCAgentDialogAction.Enabled = false;
                    AsmShell.CollectionMonitor.RefreshSelectedAction.Enabled = false;
                    AsmShell.CollectionMonitor.ActivateAgentAction.Enabled = false;
                    // Clearing the selection here keeps actions from acting on computers whose
                    // rows are about to be replaced.
                    AsmShell.CollectionMonitor.SelectedComputers.Clear();
                    _ListViewCollectionAgents.Enabled = false;
                    AsmShell.CollectionMonitor.DeactivateAgentAction.Enabled = false;

                    // Clear empties the old list object before the property is pointed at a fresh
                    // list from GetComputers, so anyone still holding the old list sees it empty.
                    AsmShell.CollectionMonitor.Computers.Clear();
                    AsmShell.CollectionMonitor.Domains.Clear();
                    AsmShell.CollectionMonitor.Computers = AsmComputer.GetComputers();
                    // Builds one AsmDomain per distinct DomainName and files each computer under
                    // it. For example, computers A and B in domain X and C in domain Y give two
                    // domains, X holding A and B and Y holding C.
                    foreach (var computer in AsmShell.CollectionMonitor.Computers)
                    {
                        if (!AsmShell.CollectionMonitor.Domains.ContainsKey(computer.DomainName))
                        {
                            AsmShell.CollectionMonitor.Domains.Add(computer.DomainName,
                                new AsmDomain(computer.DomainName));
                        }
                        AsmShell.CollectionMonitor.Domains[computer.DomainName].InstalledDomainControllers.
                            Add(computer);
                    }

                    // Rows are drawn from Computers before any status is known, so status cells
                    // show "..." until UpdateListViewItem fills them.
                    LoadListView();

                    // With no computers there is nothing to query, and the flag stays false.
                    if (AsmShell.CollectionMonitor.Computers.Count > 0)
                    {
                        // If DC status fails to load do not include code to grab DC status for all DCs
                        // Set only when agent status is acquired, since only then does the processor
                        // raise AllDomainControllersProcessed. It is cleared by
                        // OnStatusProcessorAllDomainControllersProcessed, or here if acquisition
                        // throws, so until then every ReInitialize call returns without reloading.
                        _IsInitializingDcStatus = AsmLocalConfiguration.Current.AcquireDCStatusAtStartup;
                        try
                        {
                            // Either starts a background pass or runs the whole status query on
                            // this UI thread, depending on configuration.
                            InitializeDCStatus();
                        }
                        catch
                        {
                            // Without this reset a failed start would leave ReInitialize blocked
                            // forever. The rethrow sends the error to the outer catch for display.
                            _IsInitializingDcStatus = false;
                            throw;
                        }
                    }
                }
                catch (Exception exception)
                {
                    // Any failure in the load or status start is only shown to the user. The
                    // finally block still re-enables the list and the Refresh and Install actions,
                    // so the user can retry.
                    MessageBox.Show(exception.Message, AsmShell.ApplicationTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
                finally
                {
                    _ListViewCollectionAgents.Enabled = true;
                    AsmShell.CollectionMonitor.RefreshAction.Enabled = true;
                    AsmShell.CollectionMonitor.InstallWizardAction.Enabled = true;
                }
                // Runs after the try, so column visibility is applied even when loading failed.
                ShowHideColumns();
            }));
        }

        // If the status column is not shown in the details view the items will not display the correct background color
        // this function will hide or show the columns in the details view based on the stored in the local configuration
        private void ShowHideColumns()
        {
            // Columns are matched case-insensitively against the configured key list. Any sub-item
            // column not listed is hidden, and the main Domain Controller column is not in
            // SubItemColumns, so it is never touched here.
            foreach (var subItem in _ListViewCollectionAgents.SubItemColumns)
            {
                var currentSuItem = subItem;
                // For example, a configured entry "agent_version" matches the AGENT_VERSION
                // column, which stays visible.
                var showColumn =
                    AsmLocalConfiguration.Current.DisplayedCollectionMonitorColumns.Where(a =>
                        string.Compare(a, currentSuItem.Key, true) == 0).Any();
                subItem.VisibleInDetailsView = showColumn
                    ? DefaultableBoolean.True
                    : DefaultableBoolean.False;
            }
        }

        /// <summary>
        /// Starts the domain status processor over every known domain. How results reach the rows
        /// depends on AcquireDCStatusOnThread.
        /// </summary>
        private void InitializeDCStatus()
        {
            // The processor gets a snapshot list of the domains. AcquireDCStatusAtStartup is
            // passed through, and the same flag decides whether the busy flag was set in
            // Initialize.
            var statusProcessor = new AsmDomainStatusProcessor((from AsmDomain a in AsmShell.CollectionMonitor.Domains.Values
                                                                select a).ToList(),
                AsmLocalConfiguration.Current.AcquireDCStatusAtStartup);


            // Subscribed in both modes. This handler is what clears _IsInitializingDcStatus.
            statusProcessor.AllDomainControllersProcessed +=
                OnStatusProcessorAllDomainControllersProcessed;
            // In threaded mode each domain and computer result arrives through events.
            // UpdateListViewItem and UpdateMissingDomainControllerList marshal themselves to the
            // UI thread through Invoke.
            if (AsmLocalConfiguration.Current.AcquireDCStatusOnThread)
            {
                statusProcessor.DomainUpdated += OnStatusProcessorDomainUpdated;
                statusProcessor.ComputerUpdated += OnStatusProcessorComputerUpdated;

                statusProcessor.GetStatusAsync();
            }
            else
            {
                // Synchronous mode blocks the UI thread until every status is fetched.
                // DomainUpdated is not subscribed here, so no non-monitored DC groups are added on
                // this path.
                statusProcessor.GetStatus();

                // Rows are refreshed in one pass afterwards, but only when startup acquisition is
                // on; otherwise the "..." placeholders remain.
                if (AsmLocalConfiguration.Current.AcquireDCStatusAtStartup)
                {
                    AsmShell.CollectionMonitor.Computers.ForEach(c =>
                    {
                        UpdateListViewItem(c);
                    });
                }
            }
        }

        /// <summary>
        /// Completion handler for the status pass. It warns once if any computer needs an agent
        /// update, then releases the ReInitialize guard.
        /// </summary>
        private void OnStatusProcessorAllDomainControllersProcessed(object sender, EventArgs e)
        {
            foreach (var computer in AsmShell.CollectionMonitor.Computers)
            {
                // The loop breaks after the first out-of-date computer, so at most one warning box
                // appears however many agents need updating.
                if (computer.AuditAgentVersionUpdateRequired)
                {
                    MessageBox.Show("One or more of the installed audit agents are out date and need to be updated.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
                }
            }
            // Cleared only after the warning box is dismissed, so ReInitialize stays blocked while
            // the message is open.
            _IsInitializingDcStatus = false;
        }

        /// <summary>
        /// Rebuilds SelectedComputers from the list selection and sets Activate and Deactivate to
        /// match.
        /// </summary>
        private void OnListViewCollectionAgentItemSelectionChanged(object sender,
            ItemSelectionChangedEventArgs e)
        {
            // Only rows whose computer has an installed audit agent enter SelectedComputers.
            // Selecting only non-monitored DCs therefore leaves it empty.
            AsmShell.CollectionMonitor.SelectedComputers.Clear();
            AsmShell.CollectionMonitor.SelectedComputers.AddRange(
                (from AsmComputerListViewItem a in e.SelectedItems
                 where a.Computer.IsAuditAgentInstalled
                 select a.Computer).ToList());

            // With several computers, each one is re-queried and compared. With zero or one, the
            // decision uses the list's ActiveItem instead of the selection.
            if (AsmShell.CollectionMonitor.SelectedComputers.Count > 1)
            {
                UpdateServiceStatus();
            }
            else
            {
                // If there is no active item, the two actions keep whatever state they had.
                if (_ListViewCollectionAgents.ActiveItem != null)
                {
                    var lviItem = _ListViewCollectionAgents.ActiveItem as AsmComputerListViewItem;

                    // A row with no agent or an unreachable computer cannot be activated or
                    // deactivated.
                    if (!lviItem.Computer.IsAuditAgentInstalled || !lviItem.Computer.IsAlive)
                    {
                        AsmShell.CollectionMonitor.DeactivateAgentAction.Enabled = false;
                        AsmShell.CollectionMonitor.ActivateAgentAction.Enabled = false;
                    }
                    else
                    {
                        // Exactly one of the pair is enabled. A running agent enables Deactivate;
                        // any other status, including Paused or Stopped, enables Activate.
                        AsmShell.CollectionMonitor.DeactivateAgentAction.Enabled =
                            lviItem.Computer.AuditAgentStatus == AsmAgentServiceStatus.Running;
                        AsmShell.CollectionMonitor.ActivateAgentAction.Enabled =
                            !(lviItem.Computer.AuditAgentStatus == AsmAgentServiceStatus.Running);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes each selected computer's agent status and enables Activate or Deactivate only
        /// when every selected computer is installed, alive and in the same status as
        /// CollectionMonitor.ActiveComputer. The queries are made one after another on the calling
        /// thread.
        /// </summary>
        public void UpdateServiceStatus()
        {
            // Starts false, so an empty selection falls through to disabling both actions.
            var boolean = false;

            foreach (var computer in AsmShell.CollectionMonitor.SelectedComputers)
            {
                // The first uninstalled or unreachable computer stops the scan and forces both
                // actions off.
                if (!computer.IsAuditAgentInstalled || !computer.IsAlive)
                {
                    boolean = false;
                    break;
                }

                // The status is re-fetched before the comparison, and callers read the computer's
                // status fields right after this returns.
                SetAgentStatus(computer);
                // Example: with three computers whose statuses are Running, Running and Stopped,
                // and ActiveComputer Running, the third comparison fails and the loop stops. Only
                // those three rows were refreshed, and both actions end up disabled.
                boolean = computer.AuditAgentStatus ==
                          AsmShell.CollectionMonitor.ActiveComputer.AuditAgentStatus;

                UpdateListViewItem(computer);
                if (boolean)
                {
                    continue;
                }
                break;
            }
            // Reached with false on an empty selection, on an unusable computer, or on the first
            // status mismatch.
            if (!boolean)
            {
                AsmShell.CollectionMonitor.DeactivateAgentAction.Enabled = false;
                AsmShell.CollectionMonitor.ActivateAgentAction.Enabled = false;
                return;
            }
            // All selected computers share ActiveComputer's status, so that one status decides
            // which action is offered.
            if (AsmShell.CollectionMonitor.ActiveComputer.AuditAgentStatus ==
                AsmAgentServiceStatus.Running)
            {
                AsmShell.CollectionMonitor.DeactivateAgentAction.Enabled = true;
                AsmShell.CollectionMonitor.ActivateAgentAction.Enabled = false;

                return;
            }
            AsmShell.CollectionMonitor.ActivateAgentAction.Enabled = true;
            AsmShell.CollectionMonitor.DeactivateAgentAction.Enabled = false;
        }

        /// <summary>
        /// Runs a fresh AsmAgentStatusProcessor for one computer and waits for GetStatus to return.
        /// </summary>
        private void SetAgentStatus(AsmComputer computer)
        {
            var statusProcessor = new AsmAgentStatusProcessor(computer);
            statusProcessor.GetStatus();
        }


        /// <summary>
        /// Recreates every row and group from CollectionMonitor.Computers using the current
        /// DomainControllersGroupedBy. Cells that need a live status query are left as "..."
        /// placeholders.
        /// </summary>
        private void LoadListView()
        {
            // Items and groups are cleared together so no row keeps a group from the previous
            // load.
            _ListViewCollectionAgents.Items.Clear();
            _ListViewCollectionAgents.Groups.Clear();

            // since we are loaded all computers - we only need by domain at this point
            // status and version will be updated by different method
            // load all known DC's - show them as a domain.
            // update if installed dc agent with installed version
            // allow to install on any DC that does not have dc agent installed

            var listGroupDictionary = new Dictionary<string, UltraListViewGroup>();

            // Groups are created on first use and looked up through listGroupDictionary. The
            // domain and agent-computer groups made here have only Text and no Key, so only this
            // dictionary can find them.
            foreach (var computer in AsmShell.CollectionMonitor.Computers)
            {
                // Only the three grouping modes below set groupKey, and the dictionary lookup at
                // the end of the loop needs one of them to have matched.
                string groupKey = null;

                if (AsmShell.CollectionMonitor.DomainControllersGroupedBy ==
                    AsmDomainControllersGroupBy.Domain)
                {
                    // create domain group based on the current computer domain name if it is not in group dictionary
                    if (!listGroupDictionary.ContainsKey(computer.DomainName))
                    {
                        var listGroup = new UltraListViewGroup {Text = computer.DomainName};
                        _ListViewCollectionAgents.Groups.Add(listGroup);
                        listGroupDictionary.Add(computer.DomainName, listGroup);
                    }

                    // set the group key as the computers domain name
                    groupKey = computer.DomainName;
                }

                if (AsmShell.CollectionMonitor.DomainControllersGroupedBy ==
                    AsmDomainControllersGroupBy.Computer)
                {
                    // create computer agent group based on the current agent computer name if it is not in group dictionary
                    if (!listGroupDictionary.ContainsKey(computer.AuditAgentComputerName))
                    {
                        var listGroup = new UltraListViewGroup {Text = computer.AuditAgentComputerName};
                        _ListViewCollectionAgents.Groups.Add(listGroup);
                        listGroupDictionary.Add(computer.AuditAgentComputerName, listGroup);
                    }

                    // set the group key as the computers agent computer name
                    groupKey = computer.AuditAgentComputerName;
                }

                // Both status groups are created even if every computer falls in one. A computer
                // counts as Activated only when its status is Running.
                if (AsmShell.CollectionMonitor.DomainControllersGroupedBy ==
                    AsmDomainControllersGroupBy.AgentStatus)
                {
                    // create activated group if it is not in group dictionary
                    if (!listGroupDictionary.ContainsKey("ACTIVATED"))
                    {
                        var listGroup = new UltraListViewGroup {Key = "ACTIVATED", Text = "Activated"};
                        _ListViewCollectionAgents.Groups.Add(listGroup);
                        listGroupDictionary.Add("ACTIVATED", listGroup);
                    }

                    // create deactivated group if it is not in group dictionary
                    if (!listGroupDictionary.ContainsKey("DEACTIVATED"))
                    {
                        var listGroup = new UltraListViewGroup {Key = "DEACTIVATED", Text = "Deactivated"};
                        _ListViewCollectionAgents.Groups.Add(listGroup);
                        listGroupDictionary.Add("DEACTIVATED", listGroup);
                    }

                    // set the group key as the current computer agent status
                    if (computer.AuditAgentStatus == AsmAgentServiceStatus.Running)
                    {
                        groupKey = "ACTIVATED";
                    }
                    else
                    {
                        groupKey = "DEACTIVATED";
                    }
                }

                // Each row is bound to its computer and to an activation action built for it.
                var computerLviItem = new AsmComputerListViewItem();
                computerLviItem.ActivateAction = new AsmActivateComputerAction(computer);
                // The row joins the list before its cells are filled. The sub-items are indexed by
                // the column keys defined in InitializeComponent.
                _ListViewCollectionAgents.Items.Add(computerLviItem);
                computerLviItem.Appearance.Image = Resources.server_unknown;
                if (computer.IsRODC)
                {
                    // Read-only DCs are marked in the name cell; for example, "DC01" is shown as
                    // "DC01(RODC)".
                    computerLviItem.Value = string.Format("{0}(RODC)", computer.ComputerName);
                }
                else
                {
                    computerLviItem.Value = computer.ComputerName;
                }

                computerLviItem.SubItems["AGENT_COMPUTER"].Value = computer.AuditAgentComputerName;
                computerLviItem.SubItems["AGENT_COMPUTER"].Appearance.Image = Resources.workstation1;
                computerLviItem.SubItems["LAST_EVENT"].Value = GetLastEventDateTimeString(computer.LastEvent);
                computerLviItem.SubItems["LAST_EVENT"].Appearance.Image = Resources.history;
                // These placeholders are replaced only by UpdateListViewItem.
                computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Value = "...";
                computerLviItem.SubItems["AGENT_VERSION"].Value = "...";
                computerLviItem.SubItems["START_UP_ACCOUNT"].Value = "...";
                computerLviItem.SubItems["START_UP_ACCOUNT"].Appearance.Image = Resources.User_16x16;
                computerLviItem.SubItems["DATABASE_INFO"].Value = "...";
                computerLviItem.SubItems["DATABASE_INFO"].Appearance.Image = Resources.data_into;
                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "...";
                computerLviItem.SubItems["AD_VERSION"].Value = computer.ADVersion;
                // The Computer must be set, because selection, grouping and UpdateListViewItem all
                // read row.Computer and match rows by it.
                computerLviItem.Computer = computer;
                computerLviItem.Group = listGroupDictionary[groupKey];
                // Each row adds its own OnSelected to the list-wide ItemActivated event, so every
                // attached row handler runs on any activation. Code that removes a row detaches it
                // first, as UpdateMissingDomainControllerList does.
                _ListViewCollectionAgents.ItemActivated += computerLviItem.OnSelected;
            }
        }

        /// <summary>
        /// Turns the stored last-event text into local display text, or "No events found" when it
        /// is null, empty or unparseable.
        /// </summary>
        private string GetLastEventDateTimeString(string lastEvent)
        {
            DateTime localTime = DateTime.Now;
            // TryParse uses the current culture and overwrites the DateTime.Now seed. Text with no
            // zone parses as Unspecified, which ToLocalTime treats as UTC and shifts by the local
            // offset; text with an offset parses as Local and is not shifted again.
            if (DateTime.TryParse(lastEvent, out localTime))
            {
                //if filetime, convert to local time
                localTime = localTime.ToLocalTime();
                return localTime.ToString();
            }
            return "No events found";
        }

        /// <summary>
        /// Public refresh for one computer. It fetches agent status, reloads the last event, then
        /// redraws the row; computers without an installed audit agent are ignored.
        /// </summary>
        public void UpdateComputer(AsmComputer computer)
        {
            if (computer.IsAuditAgentInstalled)
            {
                SetAgentStatus(computer);
                computer.RefreshLastEvent();
                UpdateListViewItem(computer);
            }
        }

        /// <summary>
        /// Redraws the row for one computer and updates the Update All and Update Selected actions.
        /// It runs through the main window's Invoke, so it is safe to call from the status
        /// processor's background thread.
        /// </summary>
        private void UpdateListViewItem(AsmComputer computer)
        {
            // get DatabaseInfo regardless of version
            // get agent version

            AsmShell.MainWindow.Invoke(new EventHandler(delegate
            {
                // UpdateAll stays on while another live row with an agent has a version differing
                // from the configured one, and a matching live row that differs turns it on;
                // UpdateSelected is reset on every call and nothing here turns it on.
                AsmShell.CollectionMonitor.ShowUpdateAllDCAgentDialogAction.Enabled =
                    _ListViewCollectionAgents.Items.Cast<AsmComputerListViewItem>().Any(i =>
                        !i.Computer.Equals(computer) && i.Computer.IsAuditAgentInstalled &&
                        i.Computer.IsAlive &&
                        i.Computer.AuditAgentVersion != AsmLocalConfiguration.Current.AgentVersionNumber);
                AsmShell.CollectionMonitor.ShowUpdateSelectedDCAgentDialogAction.Enabled = false;

                // The loop only locates the computer's row. Each exit path breaks after the first
                // match, so only one row per computer is updated.
                foreach (
                    var computerLviItem in
                        _ListViewCollectionAgents.Items.Cast<AsmComputerListViewItem>())
                {
                    if (computerLviItem.Computer.Equals(computer))
                    {
                        // Version, account, IP, OS and last event are written only for reachable
                        // computers; unreachable ones keep their previous or placeholder values.
                        if (computer.IsAlive)
                        {
                            computerLviItem.SubItems["AGENT_VERSION"].Value = computer.AuditAgentVersion;
                            computerLviItem.SubItems["START_UP_ACCOUNT"].Value =
                                computer.AuditAgentStartupAccount;
                            computerLviItem.SubItems["IP_ADDRESS"].Value = computer.Ipaddress;
                            computerLviItem.SubItems["OS_VERSION"].Value = computer.OSVersion.ToString();
                            computerLviItem.SubItems["LAST_EVENT"].Value =
                                GetLastEventDateTimeString(computer.LastEvent);
                        }

                        // Shown when either part is present; for example, server "SQL1" with an
                        // empty name shows as "SQL1\".
                        if (!string.IsNullOrEmpty(computer.AuditAgentDatabaseName) ||
                            !string.IsNullOrEmpty(computer.AuditAgentDatabaseServer))
                        {
                            computerLviItem.SubItems["DATABASE_INFO"].Value =
                                string.Format("{0}\\{1}", computer.AuditAgentDatabaseServer,
                                    computer.AuditAgentDatabaseName);
                        }
                        // Added RODC icon status

                        if (computer.IsAlive)
                        {
                            // The row icon encodes reachability and RODC status, replacing the
                            // server_unknown icon set at load.
                            if (computer.IsRODC)
                            {
                                computerLviItem.Appearance.Image = Resources.server_lock_32x32;
                            }
                            else
                            {
                                computerLviItem.Appearance.Image = Resources.dc_32x32;
                            }
                        }
                        else
                        {
                            computerLviItem.Appearance.Image = Resources.server_down;
                        }

                        // Added MPC status icon updates.
                        // Updated the .Net (2.0) version of the agent to 2.2.0, because the audit and advanced audit version number are different. (2.0.0.0) vs (2.2.0.0) respectively.
                        if (computer.AuditAgentVersion ==
                            AsmLocalConfiguration.Current.AgentVersionNumber)
                        {
                            // Only an exact string match with the configured AgentVersionNumber
                            // counts as current.
                            computerLviItem.SubItems["AGENT_VERSION"].Appearance.ForeColor =
                                System.Drawing.Color.Green;
                            computerLviItem.SubItems["AGENT_VERSION"].Appearance.Image =
                                Resources.activated_16x16;
                        }
                        else if (computer.IsAlive)
                        {
                            // A differing version is flagged red only on a reachable computer,
                            // which also enables Update All. An unreachable computer keeps its
                            // earlier version styling.
                            computerLviItem.SubItems["AGENT_VERSION"].Appearance.ForeColor =
                                System.Drawing.Color.Red;
                            computerLviItem.SubItems["AGENT_VERSION"].Appearance.Image =
                                Resources.out_of_data_agent;
                            AsmShell.CollectionMonitor.ShowUpdateAllDCAgentDialogAction.Enabled = true;
                        }

                        // The audit status maps as follows: Running shows Activated; Paused and
                        // Stopped show Deactivated; Disabled shows Disabled; Unknown and
                        // NotInstalled show Unknown Status. Any other value leaves the cell as it
                        // was.
                        if (computer.AuditAgentStatus == AsmAgentServiceStatus.Running)
                        {
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Value = "Activated";
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Appearance.ForeColor =
                                System.Drawing.Color.Green;
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Appearance.Image =
                                Resources.activated_16x16;
                        }

                        if (computer.AuditAgentStatus == AsmAgentServiceStatus.Paused)
                        {
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Value = "Deactivated";
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Appearance.ForeColor =
                                System.Drawing.Color.Red;
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Appearance.Image =
                                Resources.deactivate_agent_16x16;
                        }

                        if (computer.AuditAgentStatus == AsmAgentServiceStatus.Stopped)
                        {
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Value = "Deactivated";
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Appearance.ForeColor =
                                System.Drawing.Color.Red;
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Appearance.Image =
                                Resources.deactivate_agent_16x16;
                        }

                        if (computer.AuditAgentStatus == AsmAgentServiceStatus.Disabled)
                        {
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Value = "Disabled";
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Appearance.ForeColor =
                                System.Drawing.Color.Red;
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Appearance.Image =
                                Resources.deactivated_16x16;
                        }

                        if (computer.AuditAgentStatus == AsmAgentServiceStatus.Unknown ||
                            computer.AuditAgentStatus == AsmAgentServiceStatus.NotInstalled)
                        {
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Value = "Unknown Status";
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Appearance.ForeColor =
                                System.Drawing.Color.Red;
                            computerLviItem.SubItems["AUDIT_AGENT_STATUS"].Appearance.Image =
                                Resources.deactivated_16x16;
                        }

                        // refs 1252 - changed when the agents are cab's to reflect the correct installations
                        if (computer.AdvancedAuditAgentStatus == AsmAgentServiceStatus.Unknown ||
                            computer.AdvancedAuditAgentStatus == AsmAgentServiceStatus.NotInstalled)
                        {
                            // Machines that cannot run advanced auditing get a neutral N/A instead
                            // of a red warning.
                            if (computer.CanSupportAdvancedAuditing)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Unknown Status";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Red;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.deactivated_16x16;
                            }
                            else
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "N/A";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Black;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.forbidden_16x16;
                            }

                        }

                        // These blocks run in order and later ones overwrite earlier ones. The
                        // "6.0" block below replaces any advanced status set above, for a
                        // reachable computer.
                        if (computer.AdvancedAuditAgentStatus == AsmAgentServiceStatus.Uninstalled)
                        {
                            if (computer.CanSupportAdvancedAuditing)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Not Installed";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Red;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.deactivated_16x16;
                            }
                        }
                        else if (computer.IsAlive &&
                                 computer.ADVersion != "6.0" && computer.IsAdvancedAuditAgentInstalled)
                        {
                            // This mapping applies only to a reachable, non-"6.0" computer with
                            // the advanced agent installed, and follows the same wording and
                            // colours as the audit status column.
                            if (computer.AdvancedAuditAgentStatus == AsmAgentServiceStatus.Running)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Activated";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Green;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.activated_16x16;
                            }

                            if (computer.AdvancedAuditAgentStatus == AsmAgentServiceStatus.Paused)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Deactivated";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Red;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.deactivate_agent_16x16;
                            }

                            if (computer.AdvancedAuditAgentStatus == AsmAgentServiceStatus.Stopped)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Deactivated";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Red;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.deactivate_agent_16x16;
                            }

                            if (computer.AdvancedAuditAgentStatus == AsmAgentServiceStatus.Disabled)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Disabled";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Red;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.deactivated_16x16;
                            }

                            if (computer.AdvancedAuditAgentStatus == AsmAgentServiceStatus.Unknown ||
                                computer.AuditAgentStatus == AsmAgentServiceStatus.NotInstalled)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Unknown Status";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Red;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.deactivated_16x16;
                            }
                        }

                        // For AD version "6.0" the advanced column mirrors the main audit agent's
                        // status. For example, AdvancedAuditAgentStatus Unknown with audit status
                        // Running first shows Unknown Status, then ends as Activated here.
                        if (computer.ADVersion == "6.0" && computer.IsAlive)
                        {
                            if (computer.AuditAgentStatus == AsmAgentServiceStatus.Running)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Activated";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Green;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.activated_16x16;
                            }
                            else if (computer.AuditAgentStatus == AsmAgentServiceStatus.Stopped)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Deactivated";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Red;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.deactivate_agent_16x16;
                            }
                            else if (computer.AuditAgentStatus == AsmAgentServiceStatus.Disabled)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Disabled";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Red;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.deactivated_16x16;
                            }
                            else if (computer.AuditAgentStatus == AsmAgentServiceStatus.Unknown ||
                                     computer.AuditAgentStatus == AsmAgentServiceStatus.NotInstalled)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Unknown Status";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Red;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.deactivated_16x16;
                            }
                            else if (computer.AuditAgentStatus == AsmAgentServiceStatus.Paused)
                            {
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Value = "Deactivated";
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.ForeColor =
                                    System.Drawing.Color.Red;
                                computerLviItem.SubItems["ADV_AUDIT_STATUS"].Appearance.Image =
                                    Resources.deactivate_agent_16x16;
                            }
                        }

                        // Only agent-status grouping depends on the status just drawn; in other
                        // modes the row keeps its group.
                        if (AsmShell.CollectionMonitor.DomainControllersGroupedBy !=
                            AsmDomainControllersGroupBy.AgentStatus)
                        {
                            break;
                        }
                        // The row moves to the group that matches its new status. A missing status
                        // group is recreated at position 0, for instance after GroupBy switched
                        // modes.
                        lock (_ListViewLock)
                        {
                            if (computer.AuditAgentStatus == AsmAgentServiceStatus.Running)
                            {
                                if (!_ListViewCollectionAgents.Groups.Exists("ACTIVATED"))
                                {
                                    var listGroup = new UltraListViewGroup();
                                    listGroup.Key = "ACTIVATED";
                                    listGroup.Text = "Activated";
                                    _ListViewCollectionAgents.Groups.Insert(0, listGroup);
                                }
                                // Looked up by Key, which works because status groups are always
                                // created with the keys ACTIVATED and DEACTIVATED.
                                computerLviItem.Group = _ListViewCollectionAgents.Groups["ACTIVATED"];
                            }
                            else
                            {
                                if (!_ListViewCollectionAgents.Groups.Exists("DEACTIVATED"))
                                {
                                    if (!_ListViewCollectionAgents.Groups.Contains("Deactivated"))
                                    {
                                        var listGroup = new UltraListViewGroup();
                                        listGroup.Key = "DEACTIVATED";
                                        listGroup.Text = "Deactivated";
                                        _ListViewCollectionAgents.Groups.Insert(0, listGroup);
                                    }
                                }
                                computerLviItem.Group = _ListViewCollectionAgents.Groups["DEACTIVATED"];
                            }
                        }
                        break;
                    }
                }
            }));
        }

        /// <summary>
        /// Replaces the non-monitored rows of one domain. It removes that domain's old "NEW-DC
        /// &lt;domain&gt;" rows and group, then adds one row per computer in
        /// NotInstalledDomainControllers, so repeated calls do not duplicate rows.
        /// </summary>
        private void UpdateMissingDomainControllerList(AsmDomain domain)
        {
            // The removal runs as one UI-thread call; each new row below is added in its own
            // Invoke.
            Invoke(new EventHandler(delegate
            {
                // Matches rows in this domain's NEW-DC group, and agentless rows whose computer is
                // listed as not installed. ToList takes a snapshot, so items can be removed while
                // iterating.
                foreach (var item in _ListViewCollectionAgents.Items.Cast<AsmComputerListViewItem>().Where(i =>
                    (i.Group != null && i.Group.Key == string.Format("NEW-DC {0}", domain.DomainName)) ||
                    (!i.Computer.IsAuditAgentInstalled &&
                     domain.NotInstalledDomainControllers.Any(c => c.Equals(i.Computer)))).ToList())
                {
                    // The row's OnSelected handler is detached before removal so it stops
                    // responding to list activations.
                    _ListViewCollectionAgents.ItemActivated -= item.OnSelected;
                    _ListViewCollectionAgents.Items.Remove(item);
                }
                // The groups are copied first so the collection can be changed inside the loop.
                foreach (UltraListViewGroup group in _ListViewCollectionAgents.Groups.Cast<UltraListViewGroup>().ToList())
                {
                    if (group.Key == string.Format("NEW-DC {0}", domain.DomainName))
                    {
                        _ListViewCollectionAgents.Groups.Remove(group);
                    }
                }
            }));
            foreach (var computer in domain.NotInstalledDomainControllers)
            {
                // Invoke is synchronous, so each captured computer is used before the loop moves
                // on.
                Invoke(new EventHandler(delegate
                {
                    var lviItem = new AsmComputerListViewItem();
                    lviItem.Value = computer.ComputerName;
                    lviItem.Computer = computer;
                    lviItem.ActivateAction = new AsmActivateComputerAction(computer);
                    _ListViewCollectionAgents.ItemActivated += lviItem.OnSelected;

                    // The group is created on the first row. For domain X it gets Key and Tag
                    // "NEW-DC X" and the text "Non Monitored Domain Controllers for X".
                    if (!_ListViewCollectionAgents.Groups.Exists(string.Format("NEW-DC {0}", domain.DomainName)))
                    {
                        var group = new UltraListViewGroup();
                        group.Text = string.Format("Non Monitored Domain Controllers for {0}", domain.DomainName);
                        group.Key = string.Format("NEW-DC {0}", domain.DomainName);
                        group.Tag = string.Format("NEW-DC {0}", domain.DomainName);
                        _ListViewCollectionAgents.Groups.Add(group);
                    }

                    // As in LoadListView, the row is added to the list before its icon and group
                    // are set.
                    _ListViewCollectionAgents.Items.Add(lviItem);
                    lviItem.Appearance.Image = Resources.server_new_16x16;
                    lviItem.Group = _ListViewCollectionAgents.Groups[string.Format("NEW-DC {0}", domain.DomainName)];
                }));
            }
        }

        /// <summary>
        /// Double-clicking a row runs the same Properties action that the context menu binds in
        /// Initialize.
        /// </summary>
        private void OnListViewCollectionAgentsItemDoubleClick(object sender,
            ItemDoubleClickEventArgs e)
        {
            AsmShell.CollectionMonitor.ShowComputerPropertiesAction.Execute();
        }

        /// <summary>
        /// Fired per computer during a threaded status pass; the update marshals itself to the UI
        /// thread.
        /// </summary>
        private void OnStatusProcessorComputerUpdated(object sender, AsmComputerEventArgs e)
        {
            UpdateListViewItem(e.Computer);
        }

        /// <summary>
        /// Fired per domain during a threaded status pass, so each domain's non-monitored DCs
        /// appear as its results arrive.
        /// </summary>
        private void OnStatusProcessorDomainUpdated(object sender, AsmDomainEventArgs e)
        {
            UpdateMissingDomainControllerList(e.Domain);
        }

        #endregion

        #region properties

        public List<AsmComputerListViewItem> SelectedItems
        {
            get
            {
                // Returns a new list each time, so changes to it do not change the list's
                // selection. The cast relies on every row being an AsmComputerListViewItem, as all
                // rows added in this class are.
                return _ListViewCollectionAgents.SelectedItems.Cast<AsmComputerListViewItem>().ToList();
            }
        }

        #endregion

        /// <summary>
        /// Regroups existing rows without reloading them. Monitored rows are regrouped by the
        /// chosen mode, then every domain's non-monitored rows are rebuilt, since clearing Groups
        /// also removed their NEW-DC groups.
        /// </summary>
        public void GroupBy(AsmDomainControllersGroupBy groupBy)
        {
            _GroupByComputerListViewItems.Clear();
            //collect the items that have an installed audit agent
            foreach (AsmComputerListViewItem item in _ListViewCollectionAgents.Items)
            {
                // Only rows with an installed audit agent are regrouped here; agentless rows are
                // handled by UpdateMissingDomainControllerList below.
                if (item.Computer.IsAuditAgentInstalled)
                    _GroupByComputerListViewItems.Add(item);
            }

            //computers only
            _ListViewCollectionAgents.Groups.Clear();
            // Each helper records its mode in DomainControllersGroupedBy. A value matching no case
            // leaves the groups empty and the recorded mode unchanged.
            switch (groupBy)
            {
                case AsmDomainControllersGroupBy.Computer:
                    GroupByComputer();
                    break;

                case AsmDomainControllersGroupBy.Domain:
                    GroupByDomain();
                    break;

                case AsmDomainControllersGroupBy.AgentStatus:
                    GroupByAgentStatus();
                    break;
            }
            // Called on the current thread, and each call invokes itself onto the UI thread.
            foreach (var domain in AsmShell.CollectionMonitor.Domains.Values)
            {
                UpdateMissingDomainControllerList(domain);
            }
        }

        /// <summary>
        /// Uses the same keys and Running test as LoadListView and UpdateListViewItem, so later
        /// status updates can move rows between these two groups.
        /// </summary>
        private void GroupByAgentStatus()
        {
            var groupActivated = new UltraListViewGroup();
            groupActivated.Key = "ACTIVATED";
            groupActivated.Text = "Activated";
            _ListViewCollectionAgents.Groups.Add(groupActivated);

            var groupDeactivated = new UltraListViewGroup();
            groupDeactivated.Key = "DEACTIVATED";
            groupDeactivated.Text = "Deactivated";
            _ListViewCollectionAgents.Groups.Add(groupDeactivated);

            // Any status other than Running, including Unknown, puts the row under Deactivated.
            foreach (AsmComputerListViewItem item in _GroupByComputerListViewItems)
            {
                if (item.Computer.AuditAgentStatus == AsmAgentServiceStatus.Running)
                {
                    item.Group = groupActivated;
                }
                else
                {
                    item.Group = groupDeactivated;
                }
            }
            AsmShell.CollectionMonitor.DomainControllersGroupedBy =
                AsmDomainControllersGroupBy.AgentStatus;
        }

        /// <summary>
        /// Groups are keyed only by this local dictionary and have no Key, matching LoadListView's
        /// domain groups.
        /// </summary>
        private void GroupByDomain()
        {

            var listGroupDictionary = new Dictionary<string, UltraListViewGroup>();

            foreach (AsmComputerListViewItem item in _GroupByComputerListViewItems)
            {
                if (!listGroupDictionary.ContainsKey(item.Computer.DomainName))
                {
                    var listGroup = new UltraListViewGroup {Text = item.Computer.DomainName};
                    _ListViewCollectionAgents.Groups.Add(listGroup);
                    listGroupDictionary.Add(item.Computer.DomainName, listGroup);
                }

                item.Group = listGroupDictionary[item.Computer.DomainName];
            }
            AsmShell.CollectionMonitor.DomainControllersGroupedBy = AsmDomainControllersGroupBy.Domain;
        }

        /// <summary>
        /// Group Key and Text are both the agent computer name. For example, DC1 and DC2 with agent
        /// computer "COL1" share one group "COL1".
        /// </summary>
        private void GroupByComputer()
        {
            foreach (AsmComputerListViewItem item in _GroupByComputerListViewItems)
            {
                // Exists is checked by Key, so the group is created only once per agent computer
                // name.
                if (!_ListViewCollectionAgents.Groups.Exists(item.Computer.AuditAgentComputerName))
                {
                    var listGroup = new UltraListViewGroup();
                    listGroup.Text = item.Computer.AuditAgentComputerName;
                    listGroup.Key = item.Computer.AuditAgentComputerName;
                    _ListViewCollectionAgents.Groups.Add(listGroup);
                }

                item.Group = _ListViewCollectionAgents.Groups[item.Computer.AuditAgentComputerName];
            }
            AsmShell.CollectionMonitor.DomainControllersGroupedBy = AsmDomainControllersGroupBy.Computer;
        }

        #region disposable

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, and with it the context menu and menu items created
            // in InitializeComponent.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// The list's sub-item columns, context menu and selection and double-click handlers are
        /// all wired in InitializeComponent.
        /// </summary>
        private Infragistics.Win.UltraWinListView.UltraListView _ListViewCollectionAgents;
        private System.Windows.Forms.ContextMenuStrip _ContextMenuStrip;
        /// <summary>
        /// Menu items whose Action starts null in the designer and is bound in Initialize.
        /// </summary>
        private AsmToolStripMenuItem _ToolStripMenuItemActivate;
        private AsmToolStripMenuItem _ToolStripMenuItemDeactivate;
        private AsmToolStripMenuItem _ToolStripMenuItemRefreshSelected;
        private AsmToolStripMenuItem _ToolStripMenuItemRemove;
        private AsmToolStripMenuItem _ToolStripMenuItemProperties;

        private AsmToolStripMenuItem _ToolStripMenuItemRefresh;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("AUDIT_AGENT_STATUS");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("AGENT_COMPUTER");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn3 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("AGENT_VERSION");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn4 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("LAST_EVENT");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn5 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("START_UP_ACCOUNT");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn6 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("DATABASE_INFO");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn7 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("ADV_AUDIT_STATUS");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn8 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("AD_VERSION");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn9 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("IP_ADDRESS");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn10 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("OS_VERSION");
            this._ListViewCollectionAgents = new Infragistics.Win.UltraWinListView.UltraListView();
            this._ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._ToolStripMenuItemActivate = new SolneLio.AA.ServerManagement.AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemDeactivate = new SolneLio.AA.ServerManagement.AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemRefreshSelected = new SolneLio.AA.ServerManagement.AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemRefresh = new SolneLio.AA.ServerManagement.AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemRemove = new SolneLio.AA.ServerManagement.AsmToolStripMenuItem(this.components);
            this._ToolStripMenuItemProperties = new SolneLio.AA.ServerManagement.AsmToolStripMenuItem(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._ListViewCollectionAgents)).BeginInit();
            this._ContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ListViewCollectionAgents
            // 
            this._ListViewCollectionAgents.ContextMenuStrip = this._ContextMenuStrip;
            this._ListViewCollectionAgents.Dock = System.Windows.Forms.DockStyle.Fill;
            this._ListViewCollectionAgents.GroupHeaderMargins.Top = 5;
            this._ListViewCollectionAgents.Location = new System.Drawing.Point(0, 0);
            this._ListViewCollectionAgents.MainColumn.Key = "DOMAIN_CONTROLLER";
            this._ListViewCollectionAgents.MainColumn.Text = "Domain Controller";
            this._ListViewCollectionAgents.MainColumn.VisiblePositionInDetailsView = 0;
            this._ListViewCollectionAgents.Name = "_ListViewCollectionAgents";
            this._ListViewCollectionAgents.Size = new System.Drawing.Size(845, 498);
            ultraListViewSubItemColumn1.Key = "AUDIT_AGENT_STATUS";
            ultraListViewSubItemColumn1.Text = "Audit Agent Status";
            ultraListViewSubItemColumn1.VisiblePositionInDetailsView = 3;
            ultraListViewSubItemColumn1.Width = 150;
            ultraListViewSubItemColumn2.Key = "AGENT_COMPUTER";
            ultraListViewSubItemColumn2.Text = "Agent Computer";
            ultraListViewSubItemColumn2.VisiblePositionInDetailsView = 2;
            ultraListViewSubItemColumn2.Width = 200;
            ultraListViewSubItemColumn3.Key = "AGENT_VERSION";
            ultraListViewSubItemColumn3.Text = "Version";
            ultraListViewSubItemColumn3.VisiblePositionInDetailsView = 5;
            ultraListViewSubItemColumn3.Width = 135;
            ultraListViewSubItemColumn4.Key = "LAST_EVENT";
            ultraListViewSubItemColumn4.Text = "Last Event";
            ultraListViewSubItemColumn4.VisiblePositionInDetailsView = 1;
            ultraListViewSubItemColumn4.Width = 150;
            ultraListViewSubItemColumn5.Key = "START_UP_ACCOUNT";
            ultraListViewSubItemColumn5.Text = "Startup Account";
            ultraListViewSubItemColumn5.VisiblePositionInDetailsView = 6;
            ultraListViewSubItemColumn5.Width = 200;
            ultraListViewSubItemColumn6.Key = "DATABASE_INFO";
            ultraListViewSubItemColumn6.Text = "Database";
            ultraListViewSubItemColumn6.VisiblePositionInDetailsView = 7;
            ultraListViewSubItemColumn6.Width = 200;
            ultraListViewSubItemColumn7.Key = "ADV_AUDIT_STATUS";
            ultraListViewSubItemColumn7.Text = "Advanced Auditing Status";
            ultraListViewSubItemColumn7.VisiblePositionInDetailsView = 4;
            ultraListViewSubItemColumn7.Width = 150;
            ultraListViewSubItemColumn8.Key = "AD_VERSION";
            ultraListViewSubItemColumn8.Text = "AD Version";
            ultraListViewSubItemColumn8.VisiblePositionInDetailsView = 8;
            ultraListViewSubItemColumn8.Width = 110;
            ultraListViewSubItemColumn9.Key = "IP_ADDRESS";
            ultraListViewSubItemColumn9.Text = "Ip Address";
            ultraListViewSubItemColumn9.VisiblePositionInDetailsView = 9;
            ultraListViewSubItemColumn9.Width = 110;
            ultraListViewSubItemColumn10.Key = "OS_VERSION";
            ultraListViewSubItemColumn10.Text = "Operating System";
            ultraListViewSubItemColumn10.VisiblePositionInDetailsView = 10;
            ultraListViewSubItemColumn10.Width = 150;
            this._ListViewCollectionAgents.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2,
            ultraListViewSubItemColumn3,
            ultraListViewSubItemColumn4,
            ultraListViewSubItemColumn5,
            ultraListViewSubItemColumn6,
            ultraListViewSubItemColumn7,
            ultraListViewSubItemColumn8,
            ultraListViewSubItemColumn9,
            ultraListViewSubItemColumn10});
            this._ListViewCollectionAgents.TabIndex = 2;
            this._ListViewCollectionAgents.Text = "ultraListView1";
            this._ListViewCollectionAgents.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this._ListViewCollectionAgents.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.OnListViewCollectionAgentItemSelectionChanged);
            this._ListViewCollectionAgents.ItemDoubleClick += new Infragistics.Win.UltraWinListView.ItemDoubleClickEventHandler(this.OnListViewCollectionAgentsItemDoubleClick);
            // 
            // _ContextMenuStrip
            // 
            this._ContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._ToolStripMenuItemActivate,
            this._ToolStripMenuItemDeactivate,
            this._ToolStripMenuItemRefreshSelected,
            this._ToolStripMenuItemRefresh,
            this._ToolStripMenuItemRemove,
            this._ToolStripMenuItemProperties});
            this._ContextMenuStrip.Name = "_ContextMenuStrip";
            this._ContextMenuStrip.Size = new System.Drawing.Size(161, 136);
            // 
            // _ToolStripMenuItemActivate
            // 
            this._ToolStripMenuItemActivate.Action = null;
            this._ToolStripMenuItemActivate.Image = SolneLio.AA.ServerManagement.Properties.Resources.activate_agent_16x16;
            this._ToolStripMenuItemActivate.Name = "_ToolStripMenuItemActivate";
            this._ToolStripMenuItemActivate.RunActionAsync = false;
            this._ToolStripMenuItemActivate.Size = new System.Drawing.Size(160, 22);
            this._ToolStripMenuItemActivate.Text = "&Activate";
            // 
            // _ToolStripMenuItemDeactivate
            // 
            this._ToolStripMenuItemDeactivate.Action = null;
            this._ToolStripMenuItemDeactivate.Image = SolneLio.AA.ServerManagement.Properties.Resources.deactivate_agent_16x16;
            this._ToolStripMenuItemDeactivate.Name = "_ToolStripMenuItemDeactivate";
            this._ToolStripMenuItemDeactivate.RunActionAsync = false;
            this._ToolStripMenuItemDeactivate.Size = new System.Drawing.Size(160, 22);
            this._ToolStripMenuItemDeactivate.Text = "&Deactivate";
            // 
            // _ToolStripMenuItemRefreshSelected
            // 
            this._ToolStripMenuItemRefreshSelected.Action = null;
            this._ToolStripMenuItemRefreshSelected.Name = "_ToolStripMenuItemRefreshSelected";
            this._ToolStripMenuItemRefreshSelected.RunActionAsync = false;
            this._ToolStripMenuItemRefreshSelected.Size = new System.Drawing.Size(160, 22);
            this._ToolStripMenuItemRefreshSelected.Text = "Re&fresh Selected";
            // 
            // _ToolStripMenuItemRefresh
            // 
            this._ToolStripMenuItemRefresh.Action = null;
            this._ToolStripMenuItemRefresh.Image = SolneLio.AA.ServerManagement.Properties.Resources.refresh_16x16;
            this._ToolStripMenuItemRefresh.Name = "_ToolStripMenuItemRefresh";
            this._ToolStripMenuItemRefresh.RunActionAsync = false;
            this._ToolStripMenuItemRefresh.Size = new System.Drawing.Size(160, 22);
            this._ToolStripMenuItemRefresh.Text = "R&efresh All";
            // 
            // _ToolStripMenuItemRemove
            // 
            this._ToolStripMenuItemRemove.Action = null;
            this._ToolStripMenuItemRemove.Image = SolneLio.AA.ServerManagement.Properties.Resources.remove_agent_16x16;
            this._ToolStripMenuItemRemove.Name = "_ToolStripMenuItemRemove";
            this._ToolStripMenuItemRemove.RunActionAsync = false;
            this._ToolStripMenuItemRemove.Size = new System.Drawing.Size(160, 22);
            this._ToolStripMenuItemRemove.Text = "&Remove";
            // 
            // _ToolStripMenuItemProperties
            // 
            this._ToolStripMenuItemProperties.Action = null;
            this._ToolStripMenuItemProperties.Image = SolneLio.AA.ServerManagement.Properties.Resources.gear_information;
            this._ToolStripMenuItemProperties.Name = "_ToolStripMenuItemProperties";
            this._ToolStripMenuItemProperties.RunActionAsync = false;
            this._ToolStripMenuItemProperties.Size = new System.Drawing.Size(160, 22);
            this._ToolStripMenuItemProperties.Text = "&Properties";
            // 
            // AsmCollectionMonitorListViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._ListViewCollectionAgents);
            this.Name = "AsmCollectionMonitorListViewControl";
            this.Size = new System.Drawing.Size(845, 498);
            ((System.ComponentModel.ISupportInitialize)(this._ListViewCollectionAgents)).EndInit();
            this._ContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
