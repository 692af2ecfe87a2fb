/*
 * Rolls the service agent back to the previously recorded version. When local configuration holds
 * a previous version number, the user is asked to confirm unless running in command-line mode. The
 * configured versions are then swapped and the saved rollback cab is copied over the production
 * cab, after which the rollback cab is deleted and the configuration is saved. Interactive runs
 * then report the result and refresh the collection agents. Any exception is logged and shown in
 * an error box.
 */
using SolneLio.AA.Server.Management.Core;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace SolneLio.AA.ServerManagement
{
    public class AsmRollbackServiceAgentAction : AsmAction
    {
        private IContainer components;

        public AsmRollbackServiceAgentAction()
        {
            this.InitializeComponent();
        }

        public AsmRollbackServiceAgentAction(IContainer container)
        {
            container.Add(this);
            this.InitializeComponent();
        }

        /// <summary>
        /// Does nothing when no previous version is recorded; because a successful rollback clears
        /// that value, a second rollback cannot follow without a new recorded version.
        /// </summary>
        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            try
            {
                if (!string.IsNullOrEmpty(AsmLocalConfiguration.Current.PreviousAgentVersionNumber))
                {
					// Captured before it is cleared below so the success message can still name
					// the version being left.
					string formerVersion = AsmLocalConfiguration.Current.PreviousAgentVersionNumber;
					// Starts as Yes so command-line mode goes ahead without a prompt; the cancel
					// branch is therefore reached only from the dialog.
					DialogResult result = DialogResult.Yes;
                    if (!IsCommandLineMode)
                    {
                        string msg = String.Format("Are you sure you want to rollback the service agent from {0} back to {1}? ", AsmLocalConfiguration.Current.AgentVersionNumber, AsmLocalConfiguration.Current.PreviousAgentVersionNumber);
                        result = MessageBox.Show(msg, AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    }

                    if (result == DialogResult.Yes)
                    {
                        // The in-memory configuration is changed first; Save is reached only if
                        // the copy and delete that follow both succeed.
                        AsmLocalConfiguration.Current.AgentVersionNumber = AsmLocalConfiguration.Current.PreviousAgentVersionNumber;
                        AsmLocalConfiguration.Current.PreviousAgentVersionNumber = string.Empty;

						// Both paths sit in the application base directory: the backup is the
						// production cab name with ".RollBack" appended.
						string rollbackCab = String.Format(@"{0}\{1}.{2}", AppDomain.CurrentDomain.BaseDirectory, @"ActiveAdminAuditAgents.cab", "RollBack");
						string productionCab = string.Format(@"{0}\{1}", AppDomain.CurrentDomain.BaseDirectory, @"ActiveAdminAuditAgents.cab");

						// Overwrite is true so the current production cab is replaced; deleting
						// the backup afterwards leaves nothing to roll back to again.
						File.Copy(rollbackCab, productionCab, true);
						File.Delete(rollbackCab);
                        AsmLocalConfiguration.Save(true);

                        if (!IsCommandLineMode)
                        {
                            string msg = string.Format("Rollback to version {0} completed successfully. \n\n Note: to use the rolled back version of the service agent on domain controllers that have already been installed with version {1}, you must first remove them from the collection monitor and reinstall them using the installation wizard.", AsmLocalConfiguration.Current.AgentVersionNumber, formerVersion);
                            MessageBox.Show(msg, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Refreshing the collection agents happens only in interactive mode.
                            var ra = new AsmRefreshCollectionAgentsAction();
                            ra.Execute();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Rollback canceled by user.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                LogAction(ex.Message);
                MessageBox.Show(ex.Message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
