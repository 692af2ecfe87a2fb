/*
 * Builds the main form, registers it with AsmShell, and then takes one of two paths. In
 * command-line mode it runs the command line and exits the process. Otherwise it shows a splash
 * screen while it loads the configuration, binds menu and toolbar items to shared AsmShell
 * actions, and subscribes to shell events. Most commands bind a menu item and a toolbar button to
 * the same action object. ActionExecuting handlers copy the list view selection into
 * AsmShell.CollectionMonitor.SelectedComputers before an action runs, and ActionExecuted handlers
 * rebuild the affected view afterwards. Several handlers marshal their UI work onto the form's
 * thread through Invoke.
 */
using System;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// The applications main form.
    /// </summary>
    /// <exclude/>
    public partial class AsmMainWindow : Form
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AsmMainWindow()
        {
            // This must run first, because every later step reads the controls it creates.
            InitializeComponent();
            // Control.Invoke needs a window handle, and the form is not shown until after the
            // constructor returns. Creating the handle here lets the Invoke-based handlers below
            // work as soon as they are subscribed.
            CreateHandle();
            // Other code reaches this form through AsmShell.MainWindow, so the form is registered
            // before any action can run, including the command-line path.
            AsmShell.MainWindow = this;
            AsmShell.ApplicationTitle = Application.ProductName;

            // In command-line mode no splash screen, configuration load or event wiring happens.
            // Environment.Exit ends the process, so the return is never reached in practice.
            if (AsmAction.IsCommandLineMode)
            {
                AsmCommandLineManager manager = new AsmCommandLineManager();
                manager.ExecuteCommandLine();
                Environment.Exit(0);
                return;
            }

            // The splash screen stays open while the three steps below run synchronously on this
            // thread, and it closes only after all of them finish.
            AsmSplashScreen splashScreen = new AsmSplashScreen();
            splashScreen.Show();

            // LoadApplication can end the process when the configuration fails to load, in which
            // case SetEventsActions and SubscribeGeneralEvents never run.
            LoadApplication();
            SetEventsActions();
            SubscribeGeneralEvents();
            splashScreen.Close();
        }

        /// <summary>
        /// Initializes the application to start properly
        /// </summary>
        private void LoadApplication()
        {
            //check for valid license first
            AsmShell.CheckLicenseAction.Execute();

            //load to configuration
            AsmShell.LoadConfigurationAction.Execute();
            // Every later step depends on this flag, so the services, the list views and the tab
            // choice are set up only after a successful load.
            if (AsmShell.LoadConfigurationAction.Successful)
            {
                //install notification and maintenance services
                AsmShell.InstallNotificationServiceAction.Execute();
                AsmShell.InstallMaintenanceServiceAction.Execute();

                //initialize the listviews
                _AsmCollectionMonitorListViewControl.Initialize();
                // Each view gets Initialize once here; later refreshes go through ReInitialize or
                // Reinitialize in the handlers below.
                _MaintenanceListView.Initialize();
                _AsmEventDefinitionListViewControl.Initialize();
                _AlertTreeView.Initialize();

                // In the designer, tab index 0 holds the start page and index 1 holds the
                // collection monitor page. Unless the start page is configured to always show, the
                // collection monitor tab is selected instead.
                if (!AsmLocalConfiguration.Current.AlwaysShowTaskAsStartPage)
                    _TabControlMain.Tabs[1].Selected = true;
            }
            else
                Environment.Exit(0);
        }

        /// <summary>
        /// Each SetXxx method overwrites the Action value that InitializeComponent gave the
        /// controls, which is null for most of them. These bindings must therefore run after
        /// InitializeComponent, or the designer values would replace them.
        /// </summary>
        private void SetEventsActions()
        {
            //set these first so they load faster
            SetCollectionMonitorEventsActions();
            SetMaintenanceViewEventsActions();
            SetEventDefinitionsEventsActions();
            SetAlertViewEventsActions();

            //general shell events and actions
            SetGeneralEventsActions();
        }


        /// <summary>
        /// Subscribe to main window events
        /// </summary>
        private void SubscribeGeneralEvents()
        {
            // StatusBarTextChanged carries no text, so the handler reads AsmShell.StatusBarText
            // itself.
            AsmShell.StatusBarTextChanged += OnStatusBarTextChanged;
            AsmShell.SelectedTabChanged += OnSelectedTabChanged;
            // Saving the configuration can change what the views show, so a successful save
            // triggers a rebuild.
            AsmShell.SaveConfigurationAction.ActionExecuted += OnSaveConfigurationActionExecuted;
        }

        private void OnSaveConfigurationActionExecuted(object sender, AsmActionEventArgs e)
        {
            // A failed save leaves the collection monitor, the event definitions and the alert
            // tree unchanged. The maintenance view is not rebuilt here in either case.
            if (e.Action.Successful)
            {
                _AsmCollectionMonitorListViewControl.ReInitialize();
                _AsmEventDefinitionListViewControl.Reinitialize();
                _AlertTreeView.Reinitialize();
            }
        }

        private void SetGeneralEventsActions()
        {
            //tools
            _AsmToolStripMenuItemBackupADNow.Action = AsmShell.BackupADNowAction;
            // The same StartServerConfigWizardAction instance gets an ActionExecuting handler
            // below, which asks the user before the wizard starts.
            _AsmToolStripMenuItemStartConfigWizard.Action = AsmShell.StartServerConfigWizardAction;
            _AsmToolStripMenuItemOptions.Action = AsmShell.ShowPreferenceDialogAction;
            _ToolStripMenuItemServiceMonitoringPolicy.Action = AsmShell.ShowSmPolicyDialogAction;

            _AsmToolStripMenuItemSetDatabase.Action = AsmShell.ShowAuditDatabaseSettingsDialogAction;

            //help
            _ToolStripMenuItemShowHelp.Action = AsmShell.ShowHelpDialogAction;
            _AsmToolStripMenuItemAbout.Action = AsmShell.ShowAboutDialogAction;

            _AsmToolStripMenuItemExit.Action = AsmShell.ExitAction;
            // This handler is attached to the action rather than the menu item, so the prompt
            // appears however the action is triggered.
            AsmShell.StartServerConfigWizardAction.ActionExecuting += OnStartServerConfigWizardActionExecuting;
        }

        /// <summary>
        /// The action reads e.Cancel after this handler returns. Answering Yes leaves Cancel as it
        /// was received, so execution goes ahead.
        /// </summary>
        private void OnStartServerConfigWizardActionExecuting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string message = "Running the Server Configuration Wizard requires that the Active Administrator Management Application is closed. Do you want to start the Server Configuration Wizard and close the Active Administrator Management Application?";

            DialogResult dialogResult =
                MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            //if user clicks yes, the wizard will begin
            //else abort the execution
            if (dialogResult == DialogResult.No)
                e.Cancel = true;
        }

        /// <summary>
        /// Set actions for the alert view.
        /// </summary>
        private void SetAlertViewEventsActions()
        {
            // Each alert command has one action instance shared by a toolbar button and a menu
            // item, so both controls run the same work and raise the same ActionExecuted handlers
            // subscribed below.
            _AsmToolStripButtonItemNewAlert.Action = AsmShell.AlertController.NewAlertAction;
            _AsmToolStripMenuItemNewAlert.Action = AsmShell.AlertController.NewAlertAction;

            _ToolStripButtonItemEditAlert.Action = AsmShell.AlertController.ShowAlertEditDialogAction;
            _FileMenuItemEditAlert.Action = AsmShell.AlertController.ShowAlertEditDialogAction;

            _AsmToolStripButtonItemDeleteAlert.Action = AsmShell.AlertController.DeleteAlertAction;
            _AsmToolStripMenuItemDeleteAlert.Action = AsmShell.AlertController.DeleteAlertAction;

            _ToolStripMenuItemRefreshAlerts.Action = AsmShell.AlertController.RefreshAlertsAction;
            _ToolStripButtonItemRefresh.Action = AsmShell.AlertController.RefreshAlertsAction;

            _ToolStripMenuItemExpandAllAlerts.Action = AsmShell.AlertController.ExpandAllAlertsAction;
            _ToolStripButtonItemExpandAll.Action = AsmShell.AlertController.ExpandAllAlertsAction;

            _ToolStripButtonItemCollapseAll.Action = AsmShell.AlertController.CollapseAllAlertsAction;
            _ToolStripMenuItemCollapseAllAlerts.Action = AsmShell.AlertController.CollapseAllAlertsAction;

            _ToolStripMenuItemResetAlertTree.Action = AsmShell.AlertController.ResetAlertTreeAction;
            _ToolStripButtonItemResetTree.Action = AsmShell.AlertController.ResetAlertTreeAction;

            _ToolStripButtonItemSortAlertsAscending.Action = AsmShell.AlertController.OrderAlertsAscendingAction;
            _ToolStripMenuItemSortAlertsAscending.Action = AsmShell.AlertController.OrderAlertsAscendingAction;

            _ToolStripMenuItemSortAlertsDescending.Action = AsmShell.AlertController.OrderAlertsDescendingAction;
            _AsmToolStripButtonItemSortAlertsDescending.Action = AsmShell.AlertController.OrderAlertsDescendingAction;

            // These subscriptions sit on the actions, not the controls. SaveAlertAction and
            // SelectAlertInTreeAction have no control bound here, and their handlers fire whenever
            // other code executes them.
            AsmShell.AlertController.RefreshAlertsAction.ActionExecuted += OnRefreshAlertsActionExecuted;
            AsmShell.AlertController.ResetAlertTreeAction.ActionExecuted += OnResetAlertTreeActionExecuted;
            AsmShell.AlertController.SaveAlertAction.ActionExecuted += OnSaveAlertActionExecuted;
            AsmShell.AlertController.DeleteAlertAction.ActionExecuted += OnDeleteAlertActionExecuted;
            AsmShell.AlertController.CollapseAllAlertsAction.ActionExecuted += OnCollapseAllAlertsActionExecuted;
            AsmShell.AlertController.ExpandAllAlertsAction.ActionExecuted += OnExpandAllAlertsActionExecuted;
            AsmShell.AlertController.OrderAlertsAscendingAction.ActionExecuted +=
                OnOrderAlertsAscendingActionExecuted;
            AsmShell.AlertController.OrderAlertsDescendingAction.ActionExecuted +=
                OnOrderAlertsDescendingActionExecuted;
            AsmShell.AlertController.SelectAlertInTreeAction.ActionExecuted += OnSelectAlertInTreeActionExecuted;
            // When the alert installation wizard finishes, OnAfterAlertInstallationWizardFinished
            // rebuilds the tree and re-enables NewAlertAction.
            AsmShell.AlertController.AfterAlertInstallationWizardFinished += OnAfterAlertInstallationWizardFinished;
        }

        #region Maintenance view events

        /// <summary>
        /// Set actions for purging features
        /// </summary>
        private void SetMaintenanceViewEventsActions()
        {
            // Purge completion reports the changed settings through this event, and
            // OnMaintenacneItemRefreshed updates the single matching list item.
            AsmShell.Maintenance.MaintenacneViewRefreshed += OnMaintenacneItemRefreshed;

            _ToolStripMenuItemPurgeGPOBackups.Action = AsmShell.Maintenance.ShowPurgeGPOBackupDialogAction;
            _AsmToolStripMenuItemPurgeADBackups.Action = AsmShell.Maintenance.ShowPurgeADBackupDialogAction;
            _ToolStripMenuItemPurgeAuditEvents.Action = AsmShell.Maintenance.ShowPurgeEventsDialogAction;
            // The Tools menu item and the audit definitions toolbar button share one purge-events
            // dialog action.
            _ToolStripButtonPurgeEvents.Action = AsmShell.Maintenance.ShowPurgeEventsDialogAction;
        }

        #endregion

        #region Audit Definition view events

        /// <summary>
        /// Set actions for AD attribute changes
        /// </summary>
        private void SetEventDefinitionsEventsActions()
        {
            // The refresh action has no control bound in this method; only its completion is
            // observed, to rebuild the event definitions list.
            AsmShell.EventDefinitions.RefreshAction.ActionExecuted += OnRefreshActionExecuted;
            _AsmToolStripMenuItemImportAuditDefinitions.Action = AsmShell.EventDefinitions.ImportEventDefinitionsAction;
            // The Tools menu item and the audit definitions toolbar button both trigger the same
            // import action.
            _AsmToolStripButtonItemImport.Action = AsmShell.EventDefinitions.ImportEventDefinitionsAction;
        }
        #endregion

        #region Collection Monitor events

        /// <summary>
        /// Handles events for collection monitor actions.
        /// </summary>
        private void SetCollectionMonitorEventsActions()
        {
            // Both entries of the toolbar's refresh drop-down, and both entries of the Agents
            // refresh submenu, are bound in this method.
            _AsmToolStripButtonItemRefresh.Action = AsmShell.CollectionMonitor.RefreshAction;
            _AsmToolStripMenuItemRefresh.Action = AsmShell.CollectionMonitor.RefreshAction;
            AsmShell.CollectionMonitor.RefreshAction.ActionExecuted += OnRefreshCollectionTabActionExecuted;

            _MenuItemRefreshSelectedDC.Action = AsmShell.CollectionMonitor.RefreshSelectedAction;
            _ToolStripMenuItemRefreshSelectedDC.Action = AsmShell.CollectionMonitor.RefreshSelectedAction;
            AsmShell.CollectionMonitor.RefreshSelectedAction.ActionExecuted += OnRefreshSelectedActionExecuted;

            _AsmToolStripButtonItemInstall.Action = AsmShell.CollectionMonitor.InstallWizardAction;
            _AsmToolStripMenuItemInstall.Action = AsmShell.CollectionMonitor.InstallWizardAction;

            _AsmToolStripMenuItemProperties.Action = AsmShell.CollectionMonitor.ShowComputerPropertiesAction;
            _AsmToolStripButtonItemProperties.Action = AsmShell.CollectionMonitor.ShowComputerPropertiesAction;

            _AsmToolStripMenuItemRemove.Action = AsmShell.CollectionMonitor.RemoveAgentAction;
            _AsmToolStripButtonItemRemove.Action = AsmShell.CollectionMonitor.RemoveAgentAction;
            // The Executing handler fills SelectedComputers just before removal runs, and the
            // Executed handler rebuilds the list afterwards. Activate and deactivate below follow
            // the same two-step pattern.
            AsmShell.CollectionMonitor.RemoveAgentAction.ActionExecuting += OnRemoveAgentActionExecuting;
            AsmShell.CollectionMonitor.RemoveAgentAction.ActionExecuted += OnRemoveAgentActionExecuted;

            _AsmToolStripButtonItemDeactivate.Action = AsmShell.CollectionMonitor.DeactivateAgentAction;
            _AsmToolStripMenuItemDeactivate.Action = AsmShell.CollectionMonitor.DeactivateAgentAction;
            AsmShell.CollectionMonitor.DeactivateAgentAction.ActionExecuting +=
                OnDeactivateAgentActionExecuting;
            AsmShell.CollectionMonitor.DeactivateAgentAction.ActionExecuted +=
                OnDeactivateAgentActionExecuted;

            _AsmToolStripMenuItemActivate.Action = AsmShell.CollectionMonitor.ActivateAgentAction;
            _AsmToolStripButtonItemActivate.Action = AsmShell.CollectionMonitor.ActivateAgentAction;
            AsmShell.CollectionMonitor.ActivateAgentAction.ActionExecuting += OnActivateAgentActionExecuting;
            AsmShell.CollectionMonitor.ActivateAgentAction.ActionExecuted += OnActivateAgentActionExecuted;

            // All three grouping actions share one ActionExecuted handler, which regroups the list
            // and synchronizes the check marks on both the menu and the toolbar copies.
            _AsmToolBarMenuItemGroupByDomain.Action = AsmShell.CollectionMonitor.GroupByDomainAction;
            _AsmToolStripMenuItemGroupByDomain.Action = AsmShell.CollectionMonitor.GroupByDomainAction;
            AsmShell.CollectionMonitor.GroupByDomainAction.ActionExecuted += OnGroupDomainControllersByActionExecuted;

            _AsmToolBarMenuItemGroupByStatus.Action = AsmShell.CollectionMonitor.GroupByAgentStatusAction;
            _AsmToolStripMenuItemGroupByStatus.Action = AsmShell.CollectionMonitor.GroupByAgentStatusAction;
            AsmShell.CollectionMonitor.GroupByAgentStatusAction.ActionExecuted +=
                OnGroupDomainControllersByActionExecuted;

            _AsmToolBarMenuItemGroupByAgentComputer.Action = AsmShell.CollectionMonitor.GroupByAgentAction;
            _AsmToolStripMenuItemAgentComputer.Action = AsmShell.CollectionMonitor.GroupByAgentAction;
            AsmShell.CollectionMonitor.GroupByAgentAction.ActionExecuted += OnGroupDomainControllersByActionExecuted;

            // This replaces the component-level dialog action that InitializeComponent assigned to
            // both controls with the shell's shared instance.
            _AsmToolStripButtonItemUpdateAgent.Action = AsmShell.CollectionMonitor.ShowUpdateSelectedDCAgentDialogAction;
            _AsmToolStripMenuItemUpdate.Action = AsmShell.CollectionMonitor.ShowUpdateSelectedDCAgentDialogAction;

            _AsmToolStripButtonItemUpdateAll.Action = AsmShell.CollectionMonitor.ShowUpdateAllDCAgentDialogAction;
            _AsmAllToolStripMenuItemUpdateAll.Action = AsmShell.CollectionMonitor.ShowUpdateAllDCAgentDialogAction;

            _ToolStripMenuItemRemove4xOrphandAgents.Action = AsmShell.CollectionMonitor.RemoveOrphaned4xAgentAction;
            _ToolStripMenuItemRemove5xOrphanedAgents.Action = AsmShell.CollectionMonitor.RemoveOrphaned5xAgentAction;
            _ToolStripMenuItemRemoveOrphandAdvancedAuditAgent.Action = AsmShell.CollectionMonitor.RemoveOrphanedAdvancedAgentsAction;
            // Once the agent installation wizard finishes, the list is rebuilt so that newly
            // installed agents appear.
            AsmShell.CollectionMonitor.AfterAgentInstallationWizardFinished += OnAfterAgentInstallationWizardFinished;
        }

        private void OnRefreshSelectedActionExecuted(object sender, AsmActionEventArgs e)
        {
            // When no computer is active, the refresh changes nothing on screen; otherwise only
            // that computer's row is updated instead of a full rebuild.
            if (AsmShell.CollectionMonitor.ActiveComputer != null)
                _AsmCollectionMonitorListViewControl.UpdateComputer(AsmShell.CollectionMonitor.ActiveComputer);
        }

        private void OnAfterAlertInstallationWizardFinished(object sender, EventArgs e)
        {
            _AlertTreeView.Reinitialize();
            // The wizard path re-enables NewAlertAction here; nothing in this form disables it.
            AsmShell.AlertController.NewAlertAction.Enabled = true;
        }

        private void OnSelectAlertInTreeActionExecuted(object sender, AsmActionEventArgs e)
        {
            // The cast assumes the event was raised by an AsmSelectAlertInTreeAction, and any
            // other action type would throw InvalidCastException. The true argument is passed
            // through to SelectAlert unchanged.
            AsmSelectAlertInTreeAction action = (AsmSelectAlertInTreeAction)e.Action;
            _AlertTreeView.SelectAlert(action.AlertId, true);
        }

        private void OnOrderAlertsDescendingActionExecuted(object sender, AsmActionEventArgs e)
        {
            // The tree is rebuilt rather than re-sorted in place, so the new order takes effect
            // when the nodes are recreated.
            _AlertTreeView.Reinitialize();
        }

        private void OnOrderAlertsAscendingActionExecuted(object sender, AsmActionEventArgs e)
        {
            _AlertTreeView.Reinitialize();
        }

        private void OnExpandAllAlertsActionExecuted(object sender, AsmActionEventArgs e)
        {
            // After expanding, making the first root node visible scrolls the view back to the
            // top.
            _AlertTreeView.ExpandAll();

            // An empty tree has no Nodes[0], and indexing it would throw, so scrolling is skipped.
            if (_AlertTreeView.Nodes.Count > 0)
                _AlertTreeView.Nodes[0].EnsureVisible();
        }

        private void OnCollapseAllAlertsActionExecuted(object sender, AsmActionEventArgs e)
        {
            _AlertTreeView.CollapseAll();

            // This uses the same empty-tree guard as the expand handler, because collapsing also
            // leaves the scroll position wherever it was.
            if (_AlertTreeView.Nodes.Count > 0)
                _AlertTreeView.Nodes[0].EnsureVisible();
        }

        private void OnDeleteAlertActionExecuted(object sender, AsmActionEventArgs e)
        {
            // Invoke with an EventHandler delegate runs the rebuild synchronously on the form's
            // thread and blocks the raising thread until it finishes.
            EventHandler handler = (a, b) => _AlertTreeView.Reinitialize();
            Invoke(handler);
        }

        private void OnSaveAlertActionExecuted(object sender, AsmActionEventArgs e)
        {
            // After a save, the tree is rebuilt on the UI thread so it shows the stored alert.
            EventHandler handler = (a, b) => _AlertTreeView.Reinitialize();
            Invoke(handler);
        }

        private void OnResetAlertTreeActionExecuted(object sender, AsmActionEventArgs e)
        {
            // A reset calls ResetTree directly without Invoke, so this handler relies on the
            // action raising the event on the UI thread.
            _AlertTreeView.ResetTree();
        }

        private void OnRefreshAlertsActionExecuted(object sender, AsmActionEventArgs e)
        {
            // A refresh goes through Invoke like delete and save, because the rebuild touches the
            // tree control.
            EventHandler handler = (a, b) => _AlertTreeView.Reinitialize();
            Invoke(handler);
        }

        #endregion

        /// <summary>
        /// Because Invoke is synchronous, the requested tab is already selected when the shell's
        /// event call returns. e.TabIndex must be a valid index into the five tabs, from 0 to 4, or
        /// the indexer throws.
        /// </summary>
        private void OnSelectedTabChanged(object sender, AsmSelectedTabEventArgs e)
        {
            //Make sure you select the tab before program blocks
            EventHandler handler = (a, b) => _TabControlMain.Tabs[e.TabIndex].Selected = true;
            Invoke(handler);
        }

        private void OnStatusBarTextChanged(object sender, EventArgs e)
        {
            //invoke on main although chances are its already on the main thread
            EventHandler handler = (a, b) =>
            {
                // The text is read from AsmShell.StatusBarText when the delegate runs, not when
                // the event was raised.
                _ToolStripStatusLabelStatus.Text = AsmShell.StatusBarText;
                // An explicit Refresh repaints the status strip at once, so the new text shows
                // even while later work keeps the thread busy.
                _StatusBarMain.Refresh();
            };

            Invoke(handler);
        }

        /// <summary>
        /// Handles the <see cref="AsmAction.ActionExecuted"/> event when the refresh action is perfomed and
        /// repopulates the event definitions list
        /// </summary>
        /// <param name="sender"><see cref="AsmAction"/>.</param>
        /// <param name="e">The <see cref="AsmActionEventArgs"/> containing the event data.</param>
        private void OnRefreshActionExecuted(object sender, AsmActionEventArgs e)
        {
            // Only a successful refresh rebuilds the event definitions list, so a failure keeps
            // the current rows.
            if (e.Action.Successful)
            {
                _AsmEventDefinitionListViewControl.Reinitialize();
            }
        }

        /// <summary>
        /// A null e.Data means there is nothing to update, and no Invoke is made.
        /// </summary>
        private void OnMaintenacneItemRefreshed(object sender, AsmApplicationEventArgs e)
        {
            //update the item when purge is complete
            if (e.Data != null)
            {
                EventHandler handler = (a, b) =>
                {
                    // The cast runs inside the delegate on the UI thread, and it expects e.Data to
                    // be MsPurgeSettings; any other type throws InvalidCastException there.
                    MsPurgeSettings settings = (MsPurgeSettings)e.Data;
                    _MaintenanceListView.RefreshPurgeSettingItem(settings);
                };

                Invoke(handler);
            }
        }



        /// <summary>
        /// Handles the <see cref="AsmAction.ActionExecuted"/> event for
        /// renewing the connection to active directory.
        /// </summary>
        /// <param name="sender"><see cref="AsmAction"/>.</param>
        /// <param name="e">The <see cref="AsmActionEventArgs"/> containing the event data.</param>
        private void OnRefreshCollectionTabActionExecuted(object sender, AsmActionEventArgs e)
        {
            // The list is rebuilt only after a successful refresh.
            if (e.Action.Successful)
                _AsmCollectionMonitorListViewControl.ReInitialize();
        }

        private void OnAfterAgentInstallationWizardFinished(object sender, EventArgs e)
        {
            // The list is rebuilt regardless of how the wizard ended, because EventArgs carries no
            // result.
            _AsmCollectionMonitorListViewControl.ReInitialize();
        }

        /// <summary>
        /// Handles <see cref="AsmAction.ActionExecuting"/> for removing selected agents.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void OnRemoveAgentActionExecuting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing first keeps computers from an earlier selection out of this action. With
            // nothing selected in the list view, the action receives an empty collection.
            AsmShell.CollectionMonitor.SelectedComputers.Clear();
            foreach (AsmComputerListViewItem item in _AsmCollectionMonitorListViewControl.SelectedItems)
                AsmShell.CollectionMonitor.SelectedComputers.Add(item.Computer);
        }

        /// <summary>
        /// Handles <see cref="AsmAction.ActionExecuted"/> for removing selected agents.
        /// </summary>
        /// <param name="sender"><see cref="AsmAction"/>.</param>
        /// <param name="e">The <see cref="AsmActionEventArgs"/> containing the event data.</param>
        private void OnRemoveAgentActionExecuted(object sender, AsmActionEventArgs e)
        {
            // After a failed removal the list is not rebuilt, so the rows still show their earlier
            // state.
            if (e.Action.Successful)
                _AsmCollectionMonitorListViewControl.ReInitialize();
        }

        private void OnGroupDomainControllersByActionExecuted(object sender, AsmActionEventArgs e)
        {
            // The cast assumes every action wired to this handler is an
            // AsmGroupDomainControllersByAction, which holds for the three grouping actions bound
            // above.
            AsmGroupDomainControllersByAction action = (AsmGroupDomainControllersByAction)e.Action;
            _AsmCollectionMonitorListViewControl.GroupBy(action.GroupedBy);

            // Each check mark is recomputed from GroupedBy, so the menu and toolbar copies never
            // disagree. For example, ServiceStatus checks both status items and clears the domain
            // and agent items. A value other than the three compared leaves all six unchecked.
            _AsmToolBarMenuItemGroupByDomain.Checked = action.GroupedBy ==
                                                       AsmDomainControllersGroupBy.Domain;
            _AsmToolStripMenuItemGroupByDomain.Checked = action.GroupedBy ==
                                                         AsmDomainControllersGroupBy.Domain;

            _AsmToolStripMenuItemAgentComputer.Checked = action.GroupedBy ==
                                                        AsmDomainControllersGroupBy.Agent;
            _AsmToolBarMenuItemGroupByAgentComputer.Checked = action.GroupedBy ==
                                                              AsmDomainControllersGroupBy.Agent;

            _AsmToolBarMenuItemGroupByStatus.Checked = action.GroupedBy ==
                                                             AsmDomainControllersGroupBy.ServiceStatus;
            _AsmToolStripMenuItemGroupByStatus.Checked = action.GroupedBy ==
                                                               AsmDomainControllersGroupBy.ServiceStatus;
        }

        /// <summary>
        /// Handles <see cref="AsmAction.ActionExecuted"/> for activating selected agents.
        /// </summary>
        /// <param name="sender"><see cref="AsmAction"/>.</param>
        /// <param name="e">The <see cref="AsmActionEventArgs"/> containing the event data.</param>
        private void OnActivateAgentActionExecuted(object sender, AsmActionEventArgs e)
        {
            // A successful activation rebuilds the list so the agents' new state shows.
            if (e.Action.Successful)
                _AsmCollectionMonitorListViewControl.ReInitialize();
        }

        /// <summary>
        /// Handles <see cref="AsmAction.ActionExecuted"/> for deactivating the selected agents.
        /// </summary>
        /// <param name="sender"><see cref="AsmAction"/>.</param>
        /// <param name="e">The <see cref="AsmActionEventArgs"/> containing the event data.</param>
        private void OnDeactivateAgentActionExecuted(object sender, AsmActionEventArgs e)
        {
            // A successful deactivation rebuilds the list in the same way.
            if (e.Action.Successful)
                _AsmCollectionMonitorListViewControl.ReInitialize();
        }

        /// <summary>
        /// Handles <see cref="AsmAction.ActionExecuting"/> for activating selected agents.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void OnActivateAgentActionExecuting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The selection is snapshotted just before activation, so the action works on exactly
            // the rows selected when it starts.
            AsmShell.CollectionMonitor.SelectedComputers.Clear();
            foreach (AsmComputerListViewItem item in _AsmCollectionMonitorListViewControl.SelectedItems)
                AsmShell.CollectionMonitor.SelectedComputers.Add(item.Computer);
        }

        /// <summary>
        /// Handles <see cref="AsmAction.ActionExecuting"/> for deactivating selected agents.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void OnDeactivateAgentActionExecuting(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The same clear-then-copy step as removal and activation, run before deactivation
            // reads SelectedComputers.
            AsmShell.CollectionMonitor.SelectedComputers.Clear();
            foreach (AsmComputerListViewItem item in _AsmCollectionMonitorListViewControl.SelectedItems)
                AsmShell.CollectionMonitor.SelectedComputers.Add(item.Computer);
        }
    }
}
