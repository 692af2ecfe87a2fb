/*
 * An action that runs the base AsmAction behaviour and then selects the shell's first tab.
 */
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
    public partial class AsmShowStartPageAction : AsmAction
    {
        public AsmShowStartPageAction()
        {
            InitializeComponent();
        }

        public AsmShowStartPageAction(IContainer container)
        {
            // Adding itself to the container ties this component's disposal to that container.
            container.Add(this);
            InitializeComponent();
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmShell.SelectTab(0);
        }
    }
}
