namespace SolneLio.AA.Server.Management.Core.ServiceMonitoring.StateMachine
{
    /// <summary>
    /// This is the service state interface - take a look at State-Pattern for
    /// implementing state-machines(http://hillside.net/patterns/DP/State).
    /// </summary>
    public interface ISmServiceState
    {
        /// <summary>
        /// Each state holds its context so that Execute can move the context on to the next state.
        /// </summary>
        SmServiceContext Context
        {
            get;
            set;
        }

        void Execute();
    }
}
