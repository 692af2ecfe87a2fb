using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Management.Core.Instrumentation;
using SolneLio.Common.CoreServices;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Defines the action for setting a service account for AA
    /// </summary>
    public class AsmSaveServiceAccountAction : AsmAction
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmSaveServiceAccountAction"/> class.
        /// </summary>
        public AsmSaveServiceAccountAction()
        {
            // components is only created here and in the container constructor; Dispose checks it
            // for null.
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmSaveServiceAccountAction"/> class.
        /// </summary>
        /// <param name="container">Container.</param>
        /// <remarks>
        /// Required for designer support.
        /// </remarks>
        /// <devdoc>
        ///	Required method for Designer support - do not modify
        ///	the contents of this method with the code editor.
        ///	</devdoc>
        public AsmSaveServiceAccountAction(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AsmSaveServiceAccountAction"/> class.
        /// </summary>
        /// <param name="serviceAccounts">List of service accounts</param>
        public AsmSaveServiceAccountAction(List<SolneLio.AA.Server.Configuration.Installation.AsmAAServiceAccountInfo> serviceAccounts)
        {
            // InitializeComponent is not called on this path, so components stays null and Dispose
            // skips it.
            ServiceAccounts = serviceAccounts;
        }

        /// <summary>
        /// List of service accounts
        /// </summary>
        public List<SolneLio.AA.Server.Configuration.Installation.AsmAAServiceAccountInfo> ServiceAccounts
        {
            get;
            private set;
        }

        /// <summary>
        /// Executes core logic of the action.
        /// </summary>
        protected override void ExecuteCore()
        {
            System.ServiceProcess.ServiceController svcCtrl;
            CService ss;
            string message;

            // Each account is handled on its own: an exception for one service is caught and
            // reported, and the loop goes on to the next.
            foreach (var acct in ServiceAccounts)
            {
                try
                {
                    // The controller targets the local machine, the same machine that CService is
                    // given below.
                    svcCtrl = new System.ServiceProcess.ServiceController(acct.Service.GetServiceName());

                    // Only a running service is stopped. A paused or pending service is not
                    // touched here and falls through to the "did not stop" branch.
                    if (svcCtrl.Status == System.ServiceProcess.ServiceControllerStatus.Running)
                    {
                        svcCtrl.Stop();
                        // If the service does not stop within 30 seconds, WaitForStatus throws a
                        // timeout exception, which the catch below reports. The check that follows
                        // reads the status as refreshed by the wait.
                        svcCtrl.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, new TimeSpan(0, 0, 30));
                    }

                    // The account is only changed on a stopped service.
                    if (svcCtrl.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
                    {
                        ss = new CService(Environment.MachineName, acct.Service.GetServiceName());
                        // The password is applied together with the account name.
                        ss.SetStartupAccount(acct.StartupAccount, acct.Password);

                        // grant the startup account the right to log on as a service
                        if (CUtility.SetAccountRights(Environment.MachineName, acct.StartupAccount, "SeServiceLogonRight", 0) == 0)
                        {
                            // Only a zero return is logged as granted. Any other result passes
                            // silently, and the restart still goes ahead.
                            AsmInstrumentation.WriteLogEntry(string.Format("The startup account {0} has been granted the right to log on as a service.", acct.StartupAccount));
                        }

                        // A disabled service cannot be started, so the new account is reported as
                        // applied and the service is left stopped.
                        if (ss.StartType != global::SolneLio.Common.CoreServices.ServiceStartTypeEnum.Disabled)
                        {
                            svcCtrl.Start();
                            svcCtrl.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, new TimeSpan(0, 0, 30));
                            if (svcCtrl.Status != System.ServiceProcess.ServiceControllerStatus.Running)
                            {
                                message = string.Format("The {0} service did not start in a timely fashion", acct.Service.GetServiceName());
                                AsmInstrumentation.WriteLogEntry(message);
                                MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            message = string.Format("The startup account for the {0} service was applied successfully but because the service is disabled it cannot be restarted.", acct.Service.GetServiceName());
                            AsmInstrumentation.WriteLogEntry(message);
                            MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        message = string.Format("The {0} service did not stop in a timely fashion Because of this, the service account for this service as not set.", acct.Service.GetServiceName());
                        AsmInstrumentation.WriteLogEntry(message);
                        MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    message = string.Format("An error occurred while attempting to configure the {0} service. {1}", acct.Service.GetServiceName(), ex.Message);
                    AsmInstrumentation.WriteLogEntry(message);
                    MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // This is set whatever happened to each service. Failures for a single service are
            // reported only through the log and message boxes.
            Successful = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
