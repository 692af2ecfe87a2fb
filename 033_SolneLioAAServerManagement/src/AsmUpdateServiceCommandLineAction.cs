using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolneLio.AA.Server.Management.Core;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// /USA [AASA file name]: updates the service agent package with the given file.
    /// </summary>
    public class AsmUpdateServiceCommandLineAction : AsmCommandLineAction
    {
        public AsmUpdateServiceCommandLineAction()
        {
        }

        public AsmUpdateServiceCommandLineAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCommandLine()
        {
            base.ExecuteCommandLine();

            if (CommandLineArguments.Count == 2)
            {
                AsmLocalConfiguration.Load();

                AsmUpdateServiceAgentAction action = new AsmUpdateServiceAgentAction();
                action.CabFile = CommandLineArguments[1];
                action.Execute();
                Successful = action.Successful;
            }
            else
            {
                string message = "Example: \n\n Asm /USA [AASA file name]";
                MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
