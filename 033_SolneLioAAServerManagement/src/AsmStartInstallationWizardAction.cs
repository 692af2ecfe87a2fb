/*
 * Action that launches the agent installation wizard and keeps the monitor's install-wizard action
 * disabled while a wizard run is open. ExecuteCore creates a fresh wizard context, hooks its
 * Finished and Canceled events and then starts it. Either event handler re-enables the action.
 */
using System;
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement {
    public class AsmStartInstallationWizardAction : AsmAction {

        private IContainer components;

        #region Constructors
        public AsmStartInstallationWizardAction() {
            InitializeComponent();
        }

        public AsmStartInstallationWizardAction(IContainer container) {
            container.Add(this);
            InitializeComponent();
        }
        #endregion

        #region Methods
        protected override void ExecuteCore() {
            base.ExecuteCore();
            AsmShell.CollectionMonitor.InstallWizardAction.Enabled = false;

            AsmInstallationWizardContext.Create();

            // Handlers are attached before Start so that an end event raised once the wizard runs
            // reaches them and the action is re-enabled.
            AsmInstallationWizardContext.Current.Finished += OnWizardFinished;
            AsmInstallationWizardContext.Current.Canceled += OnWizardCanceled;

            this.EndWaitCursor();

            AsmInstallationWizardContext.Current.Start();
        }

        void OnWizardCanceled(object sender, EventArgs e) {
            AsmShell.CollectionMonitor.InstallWizardAction.Enabled = true;
        }
        void OnWizardFinished(object sender, EventArgs e) {
            // Only an exit code of 0 counts as a successful install and notifies listeners through
            // the monitor; any other code just re-enables the action.
            if (AsmInstallationWizardContext.Current.ExitCode == 0) {
                AsmShell.CollectionMonitor.RaiseAfterAgentInstallationWizardFinished(EventArgs.Empty);
            }
            AsmShell.CollectionMonitor.InstallWizardAction.Enabled = true;
        }
        #endregion

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            components = new Container();
        }

    }
}
