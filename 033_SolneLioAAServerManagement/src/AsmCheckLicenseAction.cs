using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.ActiveAdministrator.Licensing;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Checks the product licence at start-up and sets the application title from the result
    /// (evaluation when no licence is found).
    /// </summary>
    public class AsmCheckLicenseAction : AsmAction
    {
        public AsmCheckLicenseAction()
        {
        }

        public AsmCheckLicenseAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AALicensing.PerformCheck();
            Successful = AALicensing.IsLicenseValid;
        }
    }
}
