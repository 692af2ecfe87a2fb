using System;

namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public class AsmConfigWizardEventArgs : EventArgs
    {
        public AsmConfigWizardEventArgs(AsmConfigWizardSteps step)
        {
            Step = step;
        }

        /// <summary>
        /// The step being activated.
        /// </summary>
        public AsmConfigWizardSteps Step { get; private set; }
    }
}
