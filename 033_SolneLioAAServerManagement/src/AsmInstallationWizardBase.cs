namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Base of the audit agent installation wizard steps; every step works on the current
    /// <see cref="AsmInstallationWizardContext"/>.
    /// </summary>
    public class AsmInstallationWizardBase : AsmWizardBase
    {
        public AsmInstallationWizardBase()
        {
            Text = "Audit Agent Installation Wizard";
            HeaderImage = global::SolneLio.AA.ServerManagement.Properties.Resources.workstation1;

            WizardContext = AsmInstallationWizardContext.Current;
        }
    }
}
