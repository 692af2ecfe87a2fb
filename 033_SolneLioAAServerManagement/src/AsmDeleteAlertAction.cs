using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Deletes the active alert condition set after the user confirms.
    /// </summary>
    public class AsmDeleteAlertAction : AsmAction
    {
        public AsmDeleteAlertAction()
        {
        }

        public AsmDeleteAlertAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmAlert alert = AsmShell.AlertController.ActiveAlert;
            if (alert == null)
                return;

            string message = string.Format("Are you sure you want to delete the alert condition '{0}'?", alert.SetName);
            if (MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            AsmAlert.Delete(alert);
            AsmShell.AlertController.ActiveAlert = null;
            Successful = true;
        }
    }
}
