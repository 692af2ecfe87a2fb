using System;
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.AddDelegationView
{
    /// <summary>
    /// The principals picked in the delegation dialog.
    /// </summary>
    internal sealed class PrincipalsEventArgs : EventArgs
    {
        public PrincipalsEventArgs(IEnumerable<PrincipalInfo> principals)
        {
            Principals = principals;
        }

        public IEnumerable<PrincipalInfo> Principals { get; private set; }
    }
}
