namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Carries the computer whose status was updated.
    /// </summary>
    public class AsmComputerEventArgs : AsmEventArgs
    {
        public AsmComputerEventArgs(AsmComputer computer)
        {
            this.Computer = computer;
        }

        public AsmComputer Computer { get; private set; }
    }
}
