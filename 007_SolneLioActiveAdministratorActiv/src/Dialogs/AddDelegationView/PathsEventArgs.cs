using System;
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.AddDelegationView
{
    /// <summary>
    /// The container paths picked in the delegation dialog.
    /// </summary>
    internal sealed class PathsEventArgs : EventArgs
    {
        public PathsEventArgs(IEnumerable<string> paths)
        {
            Paths = paths;
        }

        public IEnumerable<string> Paths { get; private set; }
    }
}
