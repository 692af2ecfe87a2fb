using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolneLio.AA.ServerManagement
{
    /// <summary>
    /// /IMPORT [Edx file]: imports the event definitions of the file into the audit database.
    /// </summary>
    public class AsmImportCommandLineAction : AsmCommandLineAction
    {
        public AsmImportCommandLineAction()
        {
        }

        public AsmImportCommandLineAction(IContainer container)
            : base(container)
        {
        }

        protected override void ExecuteCommandLine()
        {
            base.ExecuteCommandLine();

            if (CommandLineArguments.Count == 2)
            {
                // The database connection is read first, as at start-up.
                AsmShell.LoadConfigurationAction.Execute();
                if (!AsmShell.LoadConfigurationAction.Successful)
                    return;

                AsmImportDefinitionsAction action = new AsmImportDefinitionsAction();
                action.EdxFileToImport = CommandLineArguments[1];
                action.Execute();
                Successful = action.Successful;
            }
            else
            {
                string message = "Example: \n\n Asm /Import [Edx file]";
                MessageBox.Show(message, AsmShell.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
