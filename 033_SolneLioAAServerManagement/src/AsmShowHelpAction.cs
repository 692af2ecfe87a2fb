using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Configuration;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// Opens the help file, or brings an already open help window to the front.
    /// </summary>
    public class AsmShowHelpAction : AsmAction
    {
        public AsmShowHelpAction()
        {
        }

        public AsmShowHelpAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCore()
        {
            base.ExecuteCore();

            AsmShowHelpUtility.ShowHelp();
            Successful = true;
        }
    }
}
