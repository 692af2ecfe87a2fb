using System;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Utilities;
using SolneLio.AA.Mail;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
	/// An action that launches the database import wizard.
	/// </summary>
	public class AsmLaunchDatabaseWizardAction : AsmAction
	{
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Defaults to true, so a new action runs only the create-database operation and then
        /// reloads services and configuration.
        /// </summary>
        private bool _CreateDatabaseOperationOnly = true;
        
		/// <summary>
		/// Constructor
		/// </summary>
		public AsmLaunchDatabaseWizardAction()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Constructor that adds this action to a container.
        /// </summary>
        /// <param name="container"></param>
        public AsmLaunchDatabaseWizardAction(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Option to perform only the Create Database operation and not load the configuration.
        /// </summary>
        public bool CreateDatabaseOperationOnly
        {
            get { return _CreateDatabaseOperationOnly; }
            set { _CreateDatabaseOperationOnly = value; }
        }

        /// <summary>
        /// Executes this action. Programmers can default to the Execute method which will also fire off the related
        /// events.
        /// </summary>
        protected override void ExecuteCore()
		{
			base.ExecuteCore();
			// BaseDirectory usually ends with a separator, so this path can contain a doubled
			// backslash, which Windows tolerates.
			string exe  = AppDomain.CurrentDomain.BaseDirectory + @"\" + "DatabaseWizard.exe";
            if (System.IO.File.Exists(exe))
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                if (_CreateDatabaseOperationOnly)
                {
                    process.StartInfo = new System.Diagnostics.ProcessStartInfo(exe, "/Operation=CREATEDATABASE");
                }
                else
                {
                    process.StartInfo = new System.Diagnostics.ProcessStartInfo(exe, "");
                }
                process.Start();
                // Blocks the calling thread until the wizard closes, so the reloads below see the
                // new connection string.
                process.WaitForExit();
                
                // When the full wizard runs instead, nothing is reloaded and Successful is left
                // unset.
                if (_CreateDatabaseOperationOnly)
                {
                    //this is to pick the new connection string
                    //setup service agents
                    if (AsmAgentServiceUtility.IsNotificaitonServiceInstalled())
                    {
                        AsmCommunicationsUtility.ReloadNotificationService();
                    }
                    else
                    {
                        // With no notification service present it is installed instead of
                        // reloaded; the maintenance service is only reloaded when already present.
                        AsmInstallNotificationServicesAction install = new AsmInstallNotificationServicesAction();
                        install.Execute();
                    }

                    //setup maintenance service agents
                    if (AsmAgentServiceUtility.IsMaintenanceServiceInstalled())
                    {
                        AsmCommunicationsUtility.ReloadMaintenanceService();
                    }

                    //load configuration
                    AsmLoadConfigurationAction action = new AsmLoadConfigurationAction();
                    // Runs after the service reloads so the configuration comes from the newly
                    // created database.
                    action.Execute();
                    Successful = true;
                }
            }
            else
            {
                MessageBox.Show("The database wizard was not found.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Successful = false;
            }
		}

        /// <summary>
        /// Releases the resources used by this action.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
		
	}
}
