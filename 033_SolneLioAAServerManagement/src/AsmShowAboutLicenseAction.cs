using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.ActiveAdministrator.Licensing;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Shows the licence information of the licensing library's About box.
    /// </summary>
    public class AsmShowAboutLicenseAction : AsmAction
    {
        public AsmShowAboutLicenseAction()
        {
        }

        public AsmShowAboutLicenseAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AALicensing.ShowHelpAbout();
            Successful = true;
        }
    }
}
