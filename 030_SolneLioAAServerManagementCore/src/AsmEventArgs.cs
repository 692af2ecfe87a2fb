using System;

namespace SolneLio.AA.Server.Management.Core
{
    /// <summary>
    /// Base of the console's and the services' event arguments. A handler of a Before... event
    /// sets Handled to take over, and the raising code then skips its own work.
    /// </summary>
    public class AsmEventArgs : EventArgs
    {
        public AsmEventArgs()
        {
        }

        public bool Handled { get; set; }
    }
}
