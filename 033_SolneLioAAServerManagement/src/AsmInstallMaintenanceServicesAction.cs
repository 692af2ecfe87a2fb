/*
 * Installs the maintenance service by running AAMaintenanceService.exe from the application's own
 * folder with the -i argument. It does so only when that executable exists and
 * AsmAgentServiceUtility does not already report the service as installed. The call blocks until
 * the installer process exits, so the action completes only after installation has finished. When
 * the executable is missing, an error box is shown instead of an exception being thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core.Utilities;

namespace SolneLio.AA.ServerManagement
{
    public class AsmInstallMaintenanceServicesAction : AsmAction
    {

        private System.ComponentModel.IContainer components;

        public AsmInstallMaintenanceServicesAction()
        {
            InitializeComponent();
        }

        public AsmInstallMaintenanceServicesAction(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }

        #region AsmAction Members

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            string pathname = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AAMaintenanceService.exe");

            if (File.Exists(pathname))
            {

				// Skipping when the service is already installed keeps repeated runs from starting
				// the installer a second time, and in that case nothing is shown to the user.
				if (!AsmAgentServiceUtility.IsMaintenanceServiceInstalled())
                {
                    Process p = new Process();
                    p.StartInfo = new ProcessStartInfo(pathname, "-i");
                    // With UseShellExecute false the executable is started directly rather than
                    // through the shell.
                    p.StartInfo.UseShellExecute = false;
                    p.Start();

                    p.WaitForExit();
                }
            }
            else
            {
                MessageBox.Show("The Active Administrator Maintenance Service could not be found.", AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
