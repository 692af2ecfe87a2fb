/*
 * Declares an internal dialog that collects principals and paths. Each list has an add method, a
 * remove-selected method, a selection getter, and events for picks and removals, so the driver can
 * react to each change.
 */
using System;
using System.Collections.Generic;

namespace SolneLio.Active_Administrator.Active_Templates.UI.Dialogs.AddDelegationView
{
    internal interface IAddDelegationView
    {
        void ShowView();

        ICollection<PrincipalInfo> SelectedPrincipals { get; }
        ICollection<String> SelectedPaths { get; }

        void AddPrincipals(IEnumerable<PrincipalInfo> principals);
        void AddPaths(IEnumerable<String> paths);

        void RemoveSelectedPrincipals();
        void RemoveSelectedPaths();

        event EventHandler<PrincipalsEventArgs> PrincipalsPicked;
        event EventHandler<EventArgs> PrincipalsRemoved;

        event EventHandler<PathsEventArgs> PathsPicked;
        event EventHandler<EventArgs> PathsRemoved;
    }
}
