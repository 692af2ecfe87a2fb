/*
 * Three controllers hold the state and prebuilt action objects for the collection monitor, event
 * definition and maintenance views. Each constructor fills its collections and action properties,
 * and everything stays reachable through public setters, so other code can read or swap any of it.
 * The collection monitor and maintenance controllers also expose events, raised through public
 * methods that pass the controller as sender so the UI can react after a wizard or purge
 * completes.
 */
using System;
using System.Collections.Generic;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Maintenance.Purging;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Keeps the computer and domain selections for the collection monitor together with one action
    /// object per command it offers.
    /// </summary>
    public class AsmCollectionMonitorController
    {
        public AsmCollectionMonitorController()
        {
            // The collections start empty rather than null, so code reading them right after
            // construction can enumerate without a null check; the public setters can still
            // replace them later.
            Computers = new List<AsmComputer>();
            SelectedComputers = new List<AsmComputer>();
            Domains = new Dictionary<string, AsmDomain>();

            //Initialize Collection Monitor actions
            RefreshAction = new AsmRefreshCollectionAgentsAction();
            InstallWizardAction = new AsmStartInstallationWizardAction();
            ShowComputerPropertiesAction = new AsmShowComputerPropertiesDialogAction();
            RemoveAgentAction = new AsmRemoveAgentAction();
            // Activate and deactivate share one action class; the two instances differ only in
            // ActivationMode, so a command is picked by choosing the property, not by passing a
            // flag.
            ActivateAgentAction = new AsmActivateDeactivateAgentAction {ActivationMode = AsmAgentActivationMode.Activate};
            DeactivateAgentAction = new AsmActivateDeactivateAgentAction { ActivationMode = AsmAgentActivationMode.Deactivate};
            // The three grouping actions are likewise one class set to different GroupedBy values;
            // the current grouping itself lives in DomainControllersGroupedBy, which no line here
            // sets.
            GroupByAgentAction = new AsmGroupDomainControllersByAction{ GroupedBy = AsmDomainControllersGroupBy.GroupByAgent };
            GroupByAgentStatusAction = new AsmGroupDomainControllersByAction{ GroupedBy = AsmDomainControllersGroupBy.GroupByAgentStatus };
            GroupByDomainAction = new AsmGroupDomainControllersByAction{ GroupedBy = AsmDomainControllersGroupBy.GroupByDomain };
            // UpdateSelected and UpdateAll instances of the same dialog action back the two update
            // commands.
            ShowUpdateSelectedDCAgentDialogAction = new AsmShowUpdateDCAgentDialogAction {UpdateMode = AsmUpdateDCAgentMode.UpdateSelected};
            ShowUpdateAllDCAgentDialogAction = new AsmShowUpdateDCAgentDialogAction {UpdateMode = AsmUpdateDCAgentMode.UpdateAll};
            RemoveOrphaned4xAgentAction = new AsmShowRemove4xAgentsDialogAction();
            RemoveOrphaned5xAgentAction = new AsmShowRemoveOrphanedServiceAgentDialog();
            RemoveOrphanedAdvancedAgentsAction = new AsmShowRemoveOrphanedAdvancedAgentDialog();
            RefreshSelectedAction = new AsmRefreshSelectedDomainControllerAction();
        }

        #region Selections
        public AsmComputer ActiveComputer { get; set; }
        public List<AsmComputer> Computers { get; set; }
        public List<AsmComputer> SelectedComputers { get; set; }
        /// <summary>
        /// Keyed by string; Dictionary.Add throws on a key already present, while the indexer
        /// overwrites the old entry.
        /// </summary>
        public Dictionary<string, AsmDomain> Domains { get; set; }
        /// <summary>
        /// Not assigned in the constructor, so it holds the enum's default value until a caller
        /// sets it.
        /// </summary>
        public AsmDomainControllersGroupBy DomainControllersGroupedBy { get; set; }
        #endregion Selections

        #region Collection Monitor specific options
        public AsmRefreshCollectionAgentsAction RefreshAction { get; set; }
        public AsmRefreshSelectedDomainControllerAction RefreshSelectedAction { get; set; }
        public AsmStartInstallationWizardAction InstallWizardAction { get; set; }
        public AsmShowComputerPropertiesDialogAction ShowComputerPropertiesAction { get; set; }
        public AsmRemoveAgentAction RemoveAgentAction { get; set; }
        public AsmActivateDeactivateAgentAction ActivateAgentAction { get; set; }
        public AsmActivateDeactivateAgentAction DeactivateAgentAction { get; set; }
        public AsmGroupDomainControllersByAction GroupByAgentAction { get; set; }
        public AsmGroupDomainControllersByAction GroupByAgentStatusAction { get; set; }
        public AsmGroupDomainControllersByAction GroupByDomainAction { get; set; }


        public AsmShowUpdateDCAgentDialogAction ShowUpdateSelectedDCAgentDialogAction { get; set; }
        public AsmShowUpdateDCAgentDialogAction ShowUpdateAllDCAgentDialogAction { get; set; }

        public AsmShowRemove4xAgentsDialogAction RemoveOrphaned4xAgentAction { get; set; }
        public AsmShowRemoveOrphanedServiceAgentDialog RemoveOrphaned5xAgentAction { get; set; }
        public AsmShowRemoveOrphanedAdvancedAgentDialog RemoveOrphanedAdvancedAgentsAction { get; set; }

        /// <summary>
        /// After the installatin wizard finishes, we should raise the notification to update the UI
        /// </summary>
        public event EventHandler<EventArgs> AfterAgentInstallationWizardFinished;
        /// <summary>
        /// Handlers run synchronously on the caller's thread with this controller as sender; with
        /// no subscribers the null check makes the call a no-op.
        /// </summary>
        public void RaiseAfterAgentInstallationWizardFinished(EventArgs e)
        {
            if (AfterAgentInstallationWizardFinished != null)
                AfterAgentInstallationWizardFinished(this,e);
        }
        #endregion Collection Monitor specific options

    }

    /// <summary>
    /// Holds the event definition list, its selection and the refresh and import actions for that
    /// view.
    /// </summary>
    public class AsmEventDefinitionController
    {
        public AsmEventDefinitionController()
        {
            EventDefinitions = new List<AsmEventDefinition>();
            SelectedEventDefinitions = new List<AsmEventDefinition>();
            RefreshAction = new AsmRefreshEventDefinitionsAction();
            ImportEventDefinitionsAction = new AsmShowImportDialogAction();
        }

        #region Selections
        public AsmEventDefinition ActiveEventDefinition { get; set; }
        public List<AsmEventDefinition> EventDefinitions { get; set; }
        public List<AsmEventDefinition> SelectedEventDefinitions { get; set; }
        #endregion Selections


        #region Event Definition specific options
        public AsmRefreshEventDefinitionsAction RefreshAction { get; set; }
        public AsmShowImportDialogAction ImportEventDefinitionsAction { get; set; }
        /// <summary>
        /// Defaults to false and nothing in this class changes it, so whoever starts and ends a
        /// load must set and clear it.
        /// </summary>
        public bool IsLoadingEventDefinitionList { get; set; }
        #endregion Event Definition specific options
    }

    /// <summary>
    /// Builds the purge actions and tells listeners when the maintenance view should refresh.
    /// </summary>
    public class AsmMaintenanceController
    {
        public AsmMaintenanceController()
        {
            ShowPurgeSettingsDialogAction = new AsmShowPurgeSettingsDialogAction();
            RunPurgeAction = new AsmRunPurgeAction();
            ShowPurgeGPOBackupDialogAction = new AsmShowPurgeGPOBackupsDialogAction();
            ShowPurgeEventsDialogAction = new AsmShowPurgeAuditTableDialogAction();
            ShowPurgeADBackupDialogAction = new AsmShowPurgeADBackupsDialogAction();
        }

        public AsmRunPurgeAction RunPurgeAction { get; set; }
        public AsmShowPurgeSettingsDialogAction ShowPurgeSettingsDialogAction { get; set; }
        public AsmShowPurgeADBackupsDialogAction ShowPurgeADBackupDialogAction { get; set; }
        public AsmShowPurgeGPOBackupsDialogAction ShowPurgeGPOBackupDialogAction { get; set; }
        public AsmShowPurgeAuditTableDialogAction ShowPurgeEventsDialogAction { get; set; }

        /// <summary>
        /// Null until assigned; raising the refresh event does not store its settings here.
        /// </summary>
        public MsPurgeSettings ActivePurgeSettings { get; set; }

        #region Event Raisers
        /// <summary>
        /// Event Raiser that updates the UI after the purge wizard finishes.
        /// </summary>
        public void RefreshMaintenacneItem(MsPurgeSettings purgeSettings)
        {
            // Wraps the settings in AsmApplicationEventArgs and forwards them to the private
            // raiser, so handlers receive the settings only through the event arguments.
            OnMaintenanceViewRefreshed(new AsmApplicationEventArgs(purgeSettings));
        }

        /// <summary>
        /// Event Raiser for the MaintenanceViewRefreshed event
        /// </summary>
        private void OnMaintenanceViewRefreshed(AsmApplicationEventArgs e)
        {
            // Skips raising when nothing has subscribed, avoiding a call on a null delegate.
            if (MaintenacneViewRefreshed != null)
                MaintenacneViewRefreshed(this, e);
        }

        /// <summary>
        /// After the purging is done and we need to update the UI.
        /// </summary>
        public event EventHandler<AsmApplicationEventArgs> MaintenacneViewRefreshed;
        #endregion



    }
}
