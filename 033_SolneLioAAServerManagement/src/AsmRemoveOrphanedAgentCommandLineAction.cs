using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// /RA [ComputerName]: removes an orphaned service agent from the named computer.
    /// </summary>
    public class AsmRemoveOrphanedAgentCommandLineAction : AsmCommandLineAction
    {
        public AsmRemoveOrphanedAgentCommandLineAction()
        {
        }

        public AsmRemoveOrphanedAgentCommandLineAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCommandLine()
        {
            base.ExecuteCommandLine();

            if (CommandLineArguments.Count == 2)
            {
                string computerName = CommandLineArguments[1];
                // Removes a UNC-style prefix, so "\\DC01" becomes "DC01".
                if (computerName.StartsWith("\\")) computerName = computerName.TrimStart('\\');

                AsmRemoveOrphanedAgentAction action = new AsmRemoveOrphanedAgentAction(computerName);
                action.Execute();
                Successful = action.Successful;
            }
            else
            {
                string message = "Example: \n\n Asm /RA [ComputerName]";
                MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
