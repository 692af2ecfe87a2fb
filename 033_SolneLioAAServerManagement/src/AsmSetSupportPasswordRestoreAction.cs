/*
 * Brings a domain's password recovery setting in line with its PasswordRestoreEnabled flag when
 * the action runs. ExecuteCore builds an AsmPasswordRecovery for the domain name and checks that
 * recovery can be supported. It enables or disables recovery only when the current state differs
 * from the flag. Failures are logged and shown in an error dialog rather than rethrown.
 */
using System;
using System.ComponentModel;
using System.DirectoryServices;
using System.Windows.Forms;

using SolneLio.AA.Server.Configuration;
using SolneLio.AA.Server.Configuration.Installation;

namespace SolneLio.AA.ServerManagement
{
    public class AsmSetSupportPasswordRestoreAction : AsmAction
    {
        /// <summary>
        /// Created in InitializeComponent and disposed with this action when disposing is true.
        /// </summary>
        private IContainer components;

        public AsmSetSupportPasswordRestoreAction(AsmADBackupDomain domain)
        {
            this.InitializeComponent();

            this.Domain = domain;
        }

        /// <summary>
        /// Registers this action with the given container so the container disposes it; Domain
        /// stays unset until assigned.
        /// </summary>
        public AsmSetSupportPasswordRestoreAction(IContainer container)
        {
            container.Add(this);

            this.InitializeComponent();
        }

        public AsmADBackupDomain Domain { get; set; }

        protected override void ExecuteCore()
        {
            try
            {
                AsmPasswordRecovery passwordRecovery = new AsmPasswordRecovery(this.Domain.DomainName);

                if (this.Domain.PasswordRestoreEnabled)
                {
                    // A domain that cannot support recovery is left unchanged in either branch.
                    if (passwordRecovery.CanSupportPasswordRecovery())
                    {
                        // Enabling only when it is currently off keeps a repeat run from changing
                        // anything.
                        if (!passwordRecovery.GetSupportsPasswordRecovery())
                        {
                            passwordRecovery.EnablePasswordRecovery();
                        }
                    }
                }
                else
                {
                    if (passwordRecovery.CanSupportPasswordRecovery())
                    {
                        if (passwordRecovery.GetSupportsPasswordRecovery())
                        {
                            passwordRecovery.DisablePasswordRecovery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The domain name comes before the exception text, so both the log and the dialog
                // name the domain that failed.
                string message = string.Format("Unable to set password recovery for the {0} domain. {1}", this.Domain.DomainName, ex.Message);
                this.LogAction(message);
                MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.Successful = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
