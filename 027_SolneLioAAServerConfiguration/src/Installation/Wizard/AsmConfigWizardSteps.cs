namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    /// <summary>
    /// The wizard's pages in their order; None stands for "no page" (no next or back step).
    /// </summary>
    public enum AsmConfigWizardSteps
    {
        None,
        Database,
        SharePath,
        SMTP,
        GPOHistory,
        ActiveTemplate,
        ActiveDirectoryBackup,
        ServiceAccounts,
        Summary,
        Finish
    }
}
