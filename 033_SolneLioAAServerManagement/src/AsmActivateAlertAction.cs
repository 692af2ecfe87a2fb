using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Makes the given alert the active alert of the alert controller; raised when one of its tree
    /// nodes is selected.
    /// </summary>
    public class AsmActivateAlertAction : AsmAction
    {
        public AsmActivateAlertAction()
        {
        }

        public AsmActivateAlertAction(IContainer container)
            : base(container)
        {
        }

        public AsmActivateAlertAction(AsmAlert alert)
        {
            _Alert = alert;
        }

        private AsmAlert _Alert;

        public AsmAlert Alert
        {
            get { return _Alert; }
            set { _Alert = value; }
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmShell.AlertController.ActiveAlert = _Alert;
            AsmShell.AlertController.SelectedAlerts.Clear();
            if (_Alert != null)
                AsmShell.AlertController.SelectedAlerts.Add(_Alert);
            Successful = true;
        }
    }
}
