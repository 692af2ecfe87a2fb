/*
 * Removes the Advanced Audit Agent from a named computer. If the service is installed, the action
 * stops it, reads the machine's OS version to get its architecture, uninstalls the service for
 * that architecture, and deletes the agent folder on the admin share. Success is recorded in
 * Successful. When the service is not found, the action shows an error box and marks itself
 * unsuccessful.
 */
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.ServerManagement
{
    public class AsmRemoveOrphanedAdvancedAgentAction : AsmAction
    {
        #region Constructors

        public AsmRemoveOrphanedAdvancedAgentAction()
        {
            InitializeComponent();
        }

        public AsmRemoveOrphanedAdvancedAgentAction( string computerName )
        {
            InitializeComponent();

            // Goes through the property, so the action is the same as one built empty and given
            // ComputerName later.
            ComputerName = computerName;
        }

        public AsmRemoveOrphanedAdvancedAgentAction( IContainer container )
        {
            container.Add( this );

            InitializeComponent();
        }

        #endregion

        #region Public Properties

        public string ComputerName
        {
            get;
            set;
        }

        #endregion

        #region Protected

        protected override void ExecuteCore()
        {
            // The base behaviour runs first, before any check against the remote machine.
            base.ExecuteCore();

            // All of the remote calls below use ComputerName, which must be set beforehand, for
            // example by the dialog's ActionExecuting handler.
            if( AsmAgentServiceUtility.IsAdvancedAuditAgentInstalled( ComputerName ) )
            {
                AsmAgentServiceUtility.StopAdvancedAuditAgent( ComputerName );

                AsmOsVersion v = AsmOsVersion.GetWindowsVersion( ComputerName );

                // The uninstall needs the target's architecture, which is why the OS version is
                // read first.
                AsmAgentServiceUtility.UnInstallAdvancedAuditAgent( ComputerName, v.Architecture );

                RemovAgentDirectory();

                // Reached only when every call above returns without throwing. An exception leaves
                // Successful untouched here.
                Successful = true;
            }
            else
            {
                MessageBox.Show(
                    "The Advanced Audit Agent service is not installed on this computer.",
                    AsmShell.ApplicationTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error );

                Successful = false;
            }
        }

        private void RemovAgentDirectory()
        {
            // For ComputerName "SRV01" the path is \\SRV01\Admin$\SLAgent\AdvancedAgent.
            string agentDirectory = string.Format( @"\\{0}\Admin$\SLAgent\AdvancedAgent", ComputerName );

            if( Directory.Exists(agentDirectory) )
            {
                // The recursive flag deletes the folder with all its contents. A missing folder is
                // skipped.
                Directory.Delete(agentDirectory, true);
            }
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
