using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Groups the domain controllers of the collection agents tab by GroupedBy; the main window
    /// regroups the list when the action has executed.
    /// </summary>
    public class AsmGroupDomainControllersByAction : AsmAction
    {
        public AsmGroupDomainControllersByAction()
        {
        }

        public AsmGroupDomainControllersByAction(IContainer container)
            : base(container)
        {
        }

        private AsmDomainControllersGroupBy _GroupedBy;

        public AsmDomainControllersGroupBy GroupedBy
        {
            get { return _GroupedBy; }
            set { _GroupedBy = value; }
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmShell.CollectionMonitor.DomainControllersGroupedBy = _GroupedBy;
            Successful = true;
        }
    }
}
