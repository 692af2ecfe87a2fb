using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// /RSA: rolls the service agent package back to the previous version.
    /// </summary>
    public class AsmRollbackServiceAgentCommandLineAction : AsmCommandLineAction
    {
        public AsmRollbackServiceAgentCommandLineAction()
        {
        }

        public AsmRollbackServiceAgentCommandLineAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCommandLine()
        {
            base.ExecuteCommandLine();

            AsmLocalConfiguration.Load();

            AsmRollbackServiceAgentAction action = new AsmRollbackServiceAgentAction();
            action.Execute();
            Successful = action.Successful;
        }
    }
}
