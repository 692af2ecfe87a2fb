using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Starts the wizard that imports the audit table of a 4.x database into this database.
    /// </summary>
    public class AsmStartAuditTableImportWizardAction : AsmAction
    {
        public AsmStartAuditTableImportWizardAction()
        {
        }

        public AsmStartAuditTableImportWizardAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmAuditTableImportContext.Create();
            AsmAuditTableImportContext.Current.Start();
            Successful = true;
        }
    }
}
