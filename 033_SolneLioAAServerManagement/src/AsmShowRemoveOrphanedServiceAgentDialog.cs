using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Shows the dialog that removes an orphaned 5.x service agent from a computer.
    /// </summary>
    public class AsmShowRemoveOrphanedServiceAgentDialog : AsmAction
    {
        public AsmShowRemoveOrphanedServiceAgentDialog()
        {
        }

        public AsmShowRemoveOrphanedServiceAgentDialog(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmRemoveOrphenAgentsDialog dialog = new AsmRemoveOrphenAgentsDialog();
            Successful = dialog.ShowDialog() == DialogResult.OK;
        }
    }
}
