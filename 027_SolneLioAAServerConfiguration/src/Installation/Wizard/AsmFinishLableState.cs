namespace SolneLio.AA.Server.Configuration.Installation.Wizard
{
    public enum AsmFinishLableState
    {
        Waiting,
        Running,
        Finished,
        Warning,
        Error
    }
}
